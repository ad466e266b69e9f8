/*
 * Builds and renders a site's main menu bar as a div with a center, a right and an admin area,
 * working from a list of menu bar items and the current breadcrumb. The constructor checks both
 * inputs. On every render, WriteChildren calls InitializeElements, which picks the selected item
 * through InitializeItems and then fills the fields the Write*Area methods read, so those fields
 * only hold cells after that call. Depending on the tree CreateMenuTree builds from the user's
 * session menu data, a standard item becomes a plain link, a direct link to its only option, a
 * context menu or a cell with a dropdown panel. For public controllers the item links are
 * rewritten with language and skin query values, and on management console pages cells beyond the
 * fifth go into a select list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    /// <summary>
    /// Keeps the pieces of the bar in fields that InitializeElements rebuilds on every
    /// WriteChildren call. The static helpers build links and URLs from menu bar items and need a
    /// controller but no widget instance.
    /// </summary>
    public class MVCViewMainMenuWidget : MvcLib.ViewElements.Widgets.MVCViewWidget
    {
        private const string CountryParam = "Country";
        private const string AuthorityVatParam = "AuthorityVat";
        private const string PageParam = "page";
        private const string FormatParamValue = "{0}={1}";

        /// <summary>
        /// Number of center cells written directly. WriteCenterArea renders _menuItems up to this
        /// count and GenerateExtraItems takes the rest. Example: with 8 cells, cells 1 to 5 are
        /// written and the last 3 go into the select list, but only on management console pages;
        /// elsewhere those 3 are not written.
        /// </summary>
        public const int ITEMS_THRESHOLD = 5;

        private MVCViewMainMenuItem _leftEdge;
        private MVCViewMainMenuItem _home;
        private MVCViewMainMenuItem _notification;
        private MVCViewMainBarNotificationWidget _notificationWidget;
        /// <summary>
        /// Center-area cells in display order: one per Standard item, plus Home for public
        /// controllers. InitializeCenterArea recreates this list.
        /// </summary>
        private List<MVCViewMainMenuItem> _menuItems;
        /// <summary>
        /// Cell for the first MoreOptions item, assigned only when InitializeCenterArea finds such
        /// an item; WriteCenterArea skips it while it is null.
        /// </summary>
        private MVCViewMainMenuItem _moreOptions;
        /// <summary>
        /// Admin cell written by WriteAdminArea. It is assigned only inside the MoreOptions branch
        /// of InitializeCenterArea, so without a MoreOptions item the admin area div is written
        /// empty.
        /// </summary>
        private MVCViewMainMenuItem _adminMode;
        /// <summary>
        /// Quick access ("I Want To") cell; it is built on every render but written only when the
        /// user has quick access links.
        /// </summary>
        private MVCViewMainMenuItem _quickAccessLinks;
        /// <summary>
        /// Right-area cell, holding either the search widget or an invisible spacer; see
        /// InitializeRightArea.
        /// </summary>
        private MVCViewMainMenuItem _globalSearch;
        private MVCViewMainMenuItem _rightEdge;

        /// <summary>
        /// Source of the current route. InitializeItems uses its controller's area, controller and
        /// view names and its screen code depths to pick the selected item.
        /// </summary>
        private MVCViewBreadCrumb _breadcrumb;

        /// <summary>
        /// The menu definitions given to the constructor. This is never null, and an empty list
        /// makes WriteChildren write nothing inside the tag.
        /// </summary>
        private List<MenuBarItem> _items;

        /// <summary>
        /// Holds the dropdown panels (more-options widgets), each in a div whose id ends with the
        /// owning item's ResourceAreaName. It is written after all cells, inside the center area.
        /// </summary>
        private MVCViewDiv containerMainMenuDiv;

        public MVCViewElementCollection<MVCViewElement> ExtraElements { get; set; }

        /// <summary>
        /// When true, the right area gets a global search widget; otherwise an invisible spacer 150
        /// pixels wide keeps the layout.
        /// </summary>
        public bool HasGlobalSearch { get; set; }

        /// <summary>
        /// Returns the list instance the widget reads, not a copy, so changes made through it show
        /// up on the next render.
        /// </summary>
        public List<MenuBarItem> Items { get { return _items; } }

        public MVCViewMainBarNotificationWidget NotificationWidget
        {
            get
            {
                return _notificationWidget;
            }
            set
            {
                _notificationWidget = value;
            }
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        protected override string DefaultCssClass
        {
            get
            {
                return "MainMenuBarContainer";
            }
        }

        public static string ChangePublicMenuLink(MVCControllerBase controller, string strSkin)
        {
            string message = "";

            if (controller.CurrentUserContext.OriginalSkinCode != ConfigurationManager.AppSettings["DefaultSiteConfigurationName"])
            {
                Uri uri = controller.Request.Url;
                message = uri.Scheme + "://" + uri.Host + "/" + ConfigurationManager.AppSettings["Environment"] + ApplicationNamesEnum.Public + "/" + strSkin + "/Login.aspx";
            }

            return message;
        }

        /// <summary>
        /// Reads one value from the controller's request query string; like any NameValueCollection
        /// lookup, this gives null when the key is absent.
        /// </summary>
        public static string GetQueryStringFromControllerRequest(MVCControllerBase controller, string QueryKey)
        {
            return controller.Request.QueryString[QueryKey];
        }

        /// <summary>
        /// Produces the target URL of a menu item. The base screen link comes from the controller;
        /// the item's Parameters, when present, are appended as URL arguments.
        /// </summary>
        public static string CreateUrlFromMenuItem(MVCControllerBase controller, MenuBarItem menuItem)
        {
            string link = null;
            // UrlCode takes precedence over ScreenCode as the screen identifier; both branches
            // pass the same action and release.
            if (string.IsNullOrEmpty(menuItem.UrlCode)) 
            {
                // ReleaseName is parsed by name into ApplicationNamesEnum. A blank name passes
                // null, and a name that matches no member makes Enum.Parse throw an
                // ArgumentException.
                link = controller.GetScreenLink(menuItem.ScreenCode, menuItem.Action, !string.IsNullOrWhiteSpace(menuItem.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), menuItem.ReleaseName): null);
            }
            else
            {
                link = controller.GetScreenLink(menuItem.UrlCode, menuItem.Action, !string.IsNullOrWhiteSpace(menuItem.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), menuItem.ReleaseName) : null);
            }

            // Each Parameters entry becomes a named argument with a string value;
            // MVCHelper.CreateUrlArguments turns the collection into the text appended to the
            // link.
            if (menuItem.Parameters != null)
            {
                MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();
                foreach (var key in menuItem.Parameters.Keys)
                {
                    arguments.Add(new MVCViewArgument()
                    {
                        Name = key,
                        Value = new StringValueWrapper(menuItem.Parameters[key])
                    });
                }
                link = link + MVCHelper.CreateUrlArguments(arguments);
            }

            return link;
        }

        /// <summary>
        /// Uses the item's label as both link text and tooltip, and the URL from
        /// CreateUrlFromMenuItem as the href.
        /// </summary>
        public static MVCViewLink CreateMenuLink(MVCControllerBase controller, MenuBarItem menuItem)
        {
            MVCViewLink link = new MVCViewLink()
            {
                Text = menuItem.Label,
                Href = new StringValueWrapper(CreateUrlFromMenuItem(controller, menuItem)),
                Title = menuItem.Label,
                Controller = controller
            };
            return link;
        }

        /// <summary>
        /// Unlike CreateMenuLink, the href is the skin item's SkinUrl as it stands, with no screen
        /// link lookup and no parameters.
        /// </summary>
        public static MVCViewLink CreateSkinMenuLink(MVCControllerBase controller, SkinMenuBarItem skinMenuBarItem)
        {
            MVCViewLink link = new MVCViewLink()
            {
                Text = skinMenuBarItem.SkinLabel,
                Href = skinMenuBarItem.SkinUrl,
                Title = skinMenuBarItem.SkinLabel,
                Controller = controller
            };
            return link;
        }

        /// <summary>
        /// Both arguments are required: a null list or a null breadcrumb throws
        /// ArgumentNullException before any other work. InitializeItems runs here only when the
        /// list has at least one item.
        /// </summary>
        public MVCViewMainMenuWidget(List<MenuBarItem> items, MVCViewBreadCrumb breadcrumb) : base(null)
        {
            if (items != null)
            {
                _items = items;
            }
            else
            {
                throw new ArgumentNullException("items");
            }
            
            if (breadcrumb != null)
            {
                _breadcrumb = breadcrumb;
            }
            else
            {
                throw new ArgumentNullException("breadcrumb");
            }

            if (_items.Count > 0)
            {
                InitializeItems();
            }
        }

        /// <summary>
        /// Iterates over all items initializing the MenuBar item that fits closest to the current route.
        /// </summary>
        public MenuBarItem InitializeItems()
        {
            // The selected item is the non-skin item whose screen code sits at the smallest
            // breadcrumb depth. Depth starts at ushort.MaxValue, so any returned depth below it
            // wins, and the strict comparison keeps the first item among equal depths. Example:
            // depths 2, 0 and 0 for items A, B and C select B.
            MenuBarItem selected = null;
            ushort selectedScreenCodeDepth = ushort.MaxValue;

            List<MenuBarItem> auxItems = new List<MenuBarItem>(_items.ToArray());
            // Skin items are skipped in this loop, but the MoreOptions fallback below still
            // considers every item in _items.
            foreach (var menuBarItem in auxItems.Where(i => !(i is SkinMenuBarItem)))
            {
                // On the Common/Home/Default view, the first public non-skin item in list order is
                // returned at once, without comparing depths.
                if (menuBarItem.IsPublic && _breadcrumb.Controller.AreaName.Equals("Common") && _breadcrumb.Controller.ControllerName.Equals("Home") && _breadcrumb.Controller.ViewName.Equals("Default"))
                {
                    return menuBarItem;
                }

                // A null depth means the item's screen code is not on the breadcrumb for its
                // resource area, so the item cannot be chosen by depth.
                ushort? screenCodeDepth = _breadcrumb.GetScreenCodeDepth(menuBarItem.ScreenCode, menuBarItem.ResourceAreaName);
                if (screenCodeDepth != null && screenCodeDepth < selectedScreenCodeDepth)
                {
                    selected = menuBarItem;
                    selectedScreenCodeDepth = (ushort)screenCodeDepth;
                }
            }

            // With no breadcrumb match, the first MoreOptions item becomes the selection. If there
            // is none either, null is returned, and CreateMenuItem then marks no cell as selected.
            if (selected == null)
            {
                selected = _items.FirstOrDefault(inList => inList.MenuItemType == MenuBarItemTypeEnum.MoreOptions);
            }

            return selected;
        }

        /// <summary>
        /// Wraps view elements in one menu cell. IsSelected compares the item with the selection
        /// through Equals and is false when either one is null. IsPublicApplication is true only
        /// for ControllerType.Public, not for MarketplacePublic.
        /// </summary>
        private MVCViewMainMenuItem CreateMenuItem(MenuBarItem menuItem, MenuBarItem selected, bool isHoverable, MenuItemPosition menuPosition, MenuItemCellType cellType, 
                                                   StringValueWrapper onMouseOut, StringValueWrapper onMouseOver, List<MVCViewElement> viewElements)
        {
            MVCViewMainMenuItem menuItemBar = new MVCViewMainMenuItem()
            {
                IsSelected = (menuItem != null && selected != null) ? menuItem.Equals(selected) : false,
                IsHoverable = isHoverable,
                ScreenCode = menuItem?.ScreenCode,
                MenuPosition = menuPosition,
                MenuCellType = cellType,
                elements = viewElements,
                OnMouseOut = onMouseOut,
                OnMouseOver = onMouseOver,
                IsPublicApplication = this.Controller != null && this.Controller.ControllerType == ControllerType.Public ? true : false,
            };
            menuItemBar.Controller = this.Controller;
            return menuItemBar;
        }

        /// <summary>
        /// Runs on every render. The selection is computed first because both areas mark cells by
        /// comparing with it; then the center area is built, which also builds the more-options,
        /// admin and quick access cells, and then the right area.
        /// </summary>
        private void InitializeElements()
        {
            MenuBarItem selected = InitializeItems();

            InitializeCenterArea(selected);
            InitializeRightArea(selected);
        }

        private void InitializeCenterArea(MenuBarItem selected)
        {
            // _menuItems is recreated on each call, so cells from an earlier render are dropped
            // rather than added to.
            _menuItems = new List<MVCViewMainMenuItem>();
            // Only Standard items become center cells; for public and marketplace public
            // controllers, the Home item is added as well.
            List<MenuBarItem> playlist = _items.FindAll(i => i.MenuItemType == MenuBarItemTypeEnum.Standard);
            if (this.Controller.ControllerType == ControllerType.Public || this.Controller.ControllerType == ControllerType.MarketplacePublic)
            {
                MenuBarItem home_aux = _items.Find(i => i.MenuItemType == MenuBarItemTypeEnum.Home);
                if (home_aux != null)
                {
                    // Inserting at index 0 matters only for ties. The loop below orders by
                    // Position, and OrderBy is stable, so Home comes before a standard item with
                    // the same Position. Example: Home and Reports both at Position 1 give Home,
                    // then Reports.
                    playlist.Insert(0, home_aux);
                }
            }

            // The panel holder is rebuilt each render; only items that get a dropdown panel add
            // their container to it.
            containerMainMenuDiv = new MVCViewDiv()
            {
                Controller = this.Controller,
                CssClass = "ContainerMainMenuDiv",
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                Id = "containerMainMenuDiv"
            };

            MVCViewDiv container = null;
            string currentAreaName = string.Empty;
            string currentgroupName = string.Empty;
            string currentmenuName = string.Empty;
            MVCViewContextMenu mvcContextMenu = null;
            MVCViewMainMenuItem menuItemBar = null;
            MVCViewLink menuLink = null;
            MVCViewSpan containerSpan = null;
            MVCViewDiv divMainMenuBackground = null;
            MVCViewDiv optionsContainer = null;
            MVCViewDiv contextContainer = null;
            // Tree from CreateMenuTree for the current item. It is reassigned only when the item
            // has Parameters, and it is read only when the item also yields an area or group name.
            Dictionary<MenuItemDataContract, List<MenuItemDataContract>> menuTree = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

            foreach (MenuBarItem menuItem in playlist.OrderBy(i => i.Position))
            {
                SkinMenuBarItem skinMenuBarItem = menuItem as SkinMenuBarItem;
                // Skin items link to their SkinUrl; all others link to the screen link built from
                // the item.
                menuLink = skinMenuBarItem != null ? CreateSkinMenuLink(this.Controller, skinMenuBarItem) : CreateMenuLink(this.Controller, menuItem);
                mvcContextMenu = null;
                containerSpan = null;

                // if the current controller is MVCPublicController or MVCPublicThemedController, the link must be changed dynamically to the new skin in order to allow it
                // to keep the same page upon selection
                if (this.Controller.ControllerType == ControllerType.Public || this.Controller.ControllerType == ControllerType.MarketplacePublic)
                {
                    // The href is read back as text, rewritten below, and wrapped again at the end
                    // of this block.
                    string link = menuLink.Href.Value;
                    var skinCode = this.Controller.CurrentUserContext.OriginalSkinCode;

                    // the home item points to the login page of the current skin
                    if (menuItem.MenuItemType == MenuBarItemTypeEnum.Home)
                    {
                        // The Home item links to the login URL for the user's original skin code
                        // instead of its screen link.
                        link = SessionHelper.GetLoginUrl(skinCode);
                    }

                    // Query values are added only for items with a screen code. Otherwise the link
                    // is kept as it stands and is not HTML-encoded.
                    if (!string.IsNullOrEmpty(menuItem.ScreenCode))
                    {
                        // The Uri constructor needs an absolute URL here; a relative link makes it
                        // throw UriFormatException.
                        Uri uri = new Uri(link);
                        UriBuilder uriBuilder = new UriBuilder(uri);
                        // A port of -1 makes UriBuilder leave the port out of the rebuilt URL, so
                        // the scheme's default port applies.
                        uriBuilder.Port = -1;
                        // The query is HTML-decoded before parsing because links may already hold
                        // entities such as &amp;. The result is HTML-encoded again after
                        // rebuilding.
                        var queryStringNameValueCollection = System.Web.HttpUtility.ParseQueryString(System.Net.WebUtility.HtmlDecode(uriBuilder.Query));

                        if (UserContext.CurrentUserContext != null && !String.IsNullOrEmpty(UserContext.CurrentUserContext.CurrentLanguage))
                        {    
                            // The indexer replaces an existing currentLanguage value rather than
                            // adding a second one.
                            queryStringNameValueCollection["currentLanguage"] = UserContext.CurrentUserContext.CurrentLanguage;
                        }
                        
                        if (!string.IsNullOrEmpty(menuItem.ExtraQueryParameters))
                        {
                            // ExtraQueryParameters is parsed as a query string, and its pairs are
                            // merged with Add, which keeps existing values of the same key
                            // alongside the new ones.
                            var extra = System.Web.HttpUtility.ParseQueryString(menuItem.ExtraQueryParameters);
                            queryStringNameValueCollection.Add(extra);
                        }
                        if (!string.IsNullOrEmpty(skinCode))
                        {
                            // SkinName is set last and replaces any value that came from the link
                            // or from the extra parameters.
                            queryStringNameValueCollection["SkinName"] = skinCode;
                        }
                        // The parsed collection's ToString gives the URL-encoded name=value pairs
                        // joined by '&', which become the rebuilt query.
                        uriBuilder.Query = queryStringNameValueCollection.ToString();

                        // The whole URL is HTML-encoded, so the '&' between parameters becomes
                        // "&amp;" in the href; the decode before parsing lets a link encoded this
                        // way be parsed again.
                        link = System.Net.WebUtility.HtmlEncode(uriBuilder.ToString());
                    }
                    menuLink.Href = new StringValueWrapper(link);
                }

                // Per-item container for a dropdown panel; its id suffix is the item's
                // ResourceAreaName, which is also the name passed to openMainMenuOption below.
                container = new MVCViewDiv()
                {
                    Controller = this.Controller,
                    CssClass = "ItemMainMenuDiv",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    Id = "ItemMainMenuDiv" + menuItem.ResourceAreaName
                };
                // Area and group names are reset for every item, so an item without these
                // parameters never reuses the previous item's values.
                currentAreaName = string.Empty;
                currentgroupName = string.Empty;
                currentmenuName = menuItem.ResourceAreaName;

                if (menuItem.Parameters != null)
                {
                    foreach (var key in menuItem.Parameters.Keys)
                    {
                        // AreaName and MenuGroup are matched by exact, case-sensitive comparison
                        // of the parameter keys.
                        if (key.Equals("AreaName"))
                        {
                            currentAreaName = menuItem.Parameters["AreaName"];
                        }
                        if (key.Equals("MenuGroup"))
                        {
                            currentgroupName = menuItem.Parameters["MenuGroup"];
                        }
                    }

                    // The admin tree is used only when this item's ResourceAreaName is "AdminMode"
                    // and the user is in an administrator mode. With Parameters present but
                    // neither AreaName nor MenuGroup, CreateMenuTree falls to its third branch and
                    // builds the tree from all menu configurations.
                    menuTree = this.CreateMenuTree(currentAreaName, currentgroupName, !string.IsNullOrEmpty(currentmenuName) && currentmenuName.Equals("AdminMode") && UserContext.CurrentUserContext.InAnAdministratorMode);
                    // A tree of exactly one parent with exactly one child entry is shown without a
                    // dropdown panel: a single visible option becomes a direct link, and several
                    // become a context menu.
                    if (menuTree.Count == 1 && menuTree.ElementAt(0).Value.Count == 1)
                    {
                        MenuItemDataContract menuEntry = menuTree.ElementAt(0).Value[0];

                        if (menuEntry.SubItems.ExistingEntities.Items.Count == 1)
                        {
                            // a single option is shown as a direct link
                            MenuItemUpdateDataContract singleSubItem = menuEntry.SubItems.ExistingEntities.Items[0];
                            TranslatorValueWrapper singleSubItemLabel = new TranslatorValueWrapper()
                            {
                                DefaultValue = new StringValueWrapper(singleSubItem.FallBackLabel),
                                ScopeCode = SentenceTypeDataContract.Pages,
                                ScreenCode = singleSubItem.SentenceCode,
                            };
                            // This link replaces the item's own link, so the cell goes straight to
                            // the only option's screen; an empty ActionName falls back to "Index",
                            // and ReleaseName is parsed as in CreateUrlFromMenuItem.
                            menuLink = new MVCViewLink()
                            {
                                Controller = this.Controller,
                                Id = "lnkSubItem" + singleSubItem.Id,
                                Text = singleSubItemLabel,
                                Title = singleSubItemLabel,
                                Href = new StringValueWrapper(this.Controller.GetScreenLink(singleSubItem.ScreenCode, String.IsNullOrEmpty(singleSubItem.ActionName) ? "Index" : singleSubItem.ActionName,
                                                          !string.IsNullOrWhiteSpace(singleSubItem.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), singleSubItem.ReleaseName) : null))
                            };
                        }
                        else
                        {
                            // Holds the context menu and a background div; the menu button is
                            // labelled with the parent entry's translated sentence, falling back
                            // to its FallBackLabel.
                            contextContainer = new MVCViewDiv()
                            {
                                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                Controller = this.Controller,
                                CssClass = "MainMenuDivContainer"
                            };

                            divMainMenuBackground = new MVCViewDiv() { CssClass = "DivMainMenuBackground", Controller = this.Controller };

                            TranslatorValueWrapper contextButtonLabel = new TranslatorValueWrapper()
                            {
                                DefaultValue = new StringValueWrapper(menuEntry.FallBackLabel),
                                ScopeCode = SentenceTypeDataContract.Pages,
                                ScreenCode = menuEntry.SentenceCode,
                            };
                            mvcContextMenu = new MVCViewContextMenu()
                            {
                                ButtonTitle = contextButtonLabel,
                                Controller = this.Controller,
                                CssClass = "ContextMenu ContextMenuRightAligned",
                                MenuButtonCssClass = "ContextMenuButton_2 MainMenuContextMenuButton",
                                MenuContentCssClass = "MainMenuContextMenuContainer",
                                Title = contextButtonLabel,
                                IsCalledInMainMenu = true
                            };
                            // One link per sub item, in the entry's order, each labelled by its
                            // sentence code with the fallback label as default. menuLink ends up
                            // as the last sub link, but the context menu takes priority when the
                            // cell content is chosen below.
                            foreach (var subItem in menuEntry.SubItems.ExistingEntities.Items)
                            {

                                MVCViewLink subMenuItem = new MVCViewLink()
                                {
                                    Controller = this.Controller,
                                    Id = "lnkSubItem" + subItem.Id,
                                    Text = new TranslatorValueWrapper()
                                    {
                                        DefaultValue = new StringValueWrapper(subItem.FallBackLabel),
                                        ScopeCode = SentenceTypeDataContract.Pages,
                                        ScreenCode = subItem.SentenceCode,
                                    },
                                    Href = new StringValueWrapper(this.Controller.GetScreenLink(subItem.ScreenCode, String.IsNullOrEmpty(subItem.ActionName) ? "Index" : subItem.ActionName,
                                                              !string.IsNullOrWhiteSpace(subItem.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), subItem.ReleaseName) : null))
                                };
                                menuLink = subMenuItem;

                                mvcContextMenu.Links.Add(menuLink);
                            }

                            // A click anywhere in the container fires the toggle trigger created
                            // by the context menu.
                            contextContainer.OnClick.Add(mvcContextMenu.CreateToggleContextMenuTrigger());
                            contextContainer.ChildElements.Add(mvcContextMenu);
                            contextContainer.ChildElements.Add(divMainMenuBackground);
                        }
                    }
                }

                // A dropdown panel needs an area or group name and a first parent with more than
                // one child entry. Single-entry trees were handled above, so the two cases never
                // apply to the same item.
                if (!string.IsNullOrEmpty(currentAreaName) || !string.IsNullOrEmpty(currentgroupName))
                {
                    if (menuTree.Count >= 1 && menuTree.ElementAt(0).Value.Count > 1)
                    {
                        divMainMenuBackground = new MVCViewDiv() { CssClass = "DivMainMenuBackground", Controller = this.Controller };
                        // The cell shows the item's label as plain text; the links live in the
                        // panel.
                        containerSpan = new MVCViewSpan()
                        {
                            CssClass = "MainMenuItemSpan",
                            Text = new StringValueWrapper(menuItem.Label.Value),
                            Title = new StringValueWrapper(menuItem.Label.Value),
                        };

                        optionsContainer = new MVCViewDiv()
                        {
                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                            Controller = this.Controller,
                            CssClass = "MainMenuDivContainer"
                        };
                        // A click on the cell calls openMainMenuOption with the item's
                        // ResourceAreaName, the same value that ends the container id.
                        optionsContainer.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = String.Format("openMainMenuOption(event,'{0}')",  menuItem.ResourceAreaName) });

                        optionsContainer.ChildElements.Add(containerSpan);
                        optionsContainer.ChildElements.Add(divMainMenuBackground);
                        // The panel widget gets a per-item id and list view mode; its tree is
                        // supplied directly through ParentEntries.
                        MVCViewMoreOptionsWidget moreOptions = new MVCViewMoreOptionsWidget(null)
                        {
                            Id = "optMoreOptionsMainMenuId" + menuItem.ResourceAreaName,
                            ViewMode = MVCViewMoreOptionsWidgetViewModes.LIST,
                        };

                        // An area name wins over a group name, matching the branch order in
                        // CreateMenuTree.
                        if (!string.IsNullOrWhiteSpace(currentAreaName))
                        {
                            moreOptions.MenuAreaName = new StringValueWrapper(currentAreaName);
                        }
                        else if (!string.IsNullOrWhiteSpace(currentgroupName))
                        {
                            moreOptions.MenuGroupName = new StringValueWrapper(currentgroupName);
                        }

                        moreOptions.IsAdminMode = !string.IsNullOrEmpty(currentmenuName) && currentmenuName.Equals("AdminMode") && UserContext.CurrentUserContext.InAnAdministratorMode ? true : false;
                        moreOptions.IsTreePreviouslyGenerated = true;

                        // ParentEntries receives a newly built tree with the same area and group
                        // arguments as menuTree; the admin flag, computed as IsAdminMode above,
                        // follows the same rule.
                        moreOptions.ParentEntries = this.CreateMenuTree(currentAreaName, currentgroupName, moreOptions.IsAdminMode);
                        container.ChildElements.Add(moreOptions);
                        // Only items that reach this point add their container to the panel
                        // holder.
                        containerMainMenuDiv.ChildElements.Add(container);
                    }
                }

                // Cell content by priority: the context menu container, then the label with its
                // panel, then the plain or direct link.
                if (mvcContextMenu != null)
                {
                    menuItemBar = CreateMenuItem(menuItem, selected, true, MenuItemPosition.Center, MenuItemCellType.Standard, null, null, new List<MVCViewElement>() { contextContainer });
                }
                else if (containerSpan != null)
                {
                    menuItemBar = CreateMenuItem(menuItem, selected, true, MenuItemPosition.Center, MenuItemCellType.Standard, null, null, new List<MVCViewElement>() { optionsContainer });
                }
                else
                {
                    menuItemBar = CreateMenuItem(menuItem, selected, true, MenuItemPosition.Center, MenuItemCellType.Standard, null, null, new List<MVCViewElement>() { menuLink });
                }

                // Each center cell floats left, so the cells line up in order.
                menuItemBar.Attributes.Add("style", "float:left");
                _menuItems.Add(menuItemBar);
            }

            // The first MoreOptions item becomes a label-and-panel cell. Unlike standard items, it
            // always gets a panel, even when its tree is empty, and its widget uses a fixed id.
            MenuBarItem customSubmenu = _items.Find(i => i.MenuItemType == MenuBarItemTypeEnum.MoreOptions);
            if (customSubmenu != null)
            {
                container = new MVCViewDiv()
                {
                    Controller = this.Controller,
                    CssClass = "ItemMainMenuDiv",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    Id = "ItemMainMenuDiv" + customSubmenu.ResourceAreaName
                };

                divMainMenuBackground = new MVCViewDiv() { CssClass = "DivMainMenuBackground", Controller = this.Controller };

                optionsContainer = new MVCViewDiv()
                {
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    CssClass = "MainMenuDivContainer",
                    Controller = this.Controller
                };
                // null instead of empty: both are tested with IsNullOrWhiteSpace here and
                // IsNullOrEmpty in CreateMenuTree, which treat null and empty alike.
                currentAreaName = null;
                currentgroupName = null;
                containerSpan = new MVCViewSpan()
                {
                    CssClass = "MainMenuItemSpan",
                    Text = new StringValueWrapper(customSubmenu.Label.Value),
                    Title = new StringValueWrapper(customSubmenu.Label.Value),
                };
                if (customSubmenu.Parameters != null)
                {
                    foreach (var key in customSubmenu.Parameters.Keys)
                    {
                        if (key.Equals("AreaName"))
                        {
                            currentAreaName = customSubmenu.Parameters["AreaName"];
                        }
                        if (key.Equals("MenuGroup"))
                        {
                            currentgroupName = customSubmenu.Parameters["MenuGroup"];
                        }
                    }
                }
                optionsContainer.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = String.Format("openMainMenuOption(event,'{0}')", customSubmenu.ResourceAreaName) });

                MVCViewMoreOptionsWidget moreOptions = new MVCViewMoreOptionsWidget(null)
                {
                    Id = "optMoreOptionsMainMenuOptionsId",
                    ViewMode = MVCViewMoreOptionsWidgetViewModes.LIST,
                };

                if (!string.IsNullOrWhiteSpace(currentAreaName))
                {
                    moreOptions.MenuAreaName = new StringValueWrapper(currentAreaName);
                }
                else if (!string.IsNullOrWhiteSpace(currentgroupName))
                {
                    moreOptions.MenuGroupName = new StringValueWrapper(currentgroupName);
                }

                moreOptions.IsAdminMode = !string.IsNullOrEmpty(currentmenuName) && currentmenuName.Equals("AdminMode") && UserContext.CurrentUserContext.InAnAdministratorMode ? true : false;
                moreOptions.IsTreePreviouslyGenerated = true;

                moreOptions.ParentEntries = this.CreateMenuTree(currentAreaName, currentgroupName, moreOptions.IsAdminMode);
                container.ChildElements.Add(moreOptions);
                containerMainMenuDiv.ChildElements.Add(container);
                optionsContainer.ChildElements.Add(containerSpan);
                optionsContainer.ChildElements.Add(divMainMenuBackground);
                // The cell is placed with MenuItemPosition.LeftEdge, but WriteCenterArea writes it
                // right after the standard cells.
                _moreOptions = CreateMenuItem(customSubmenu, selected, true, MenuItemPosition.LeftEdge, MenuItemCellType.Standard, null, null, new List<MVCViewElement>() { optionsContainer });
                _moreOptions.Attributes.Add("style", "float:left");


                // The AdminMode item is looked up only inside the MoreOptions branch, so the admin
                // cell exists only when both items are present.
                MenuBarItem adminMode = _items.Find(i => i.MenuItemType == MenuBarItemTypeEnum.AdminMode);
                if (adminMode != null)
                {
                    container = new MVCViewDiv()
                    {
                        Controller = this.Controller,
                        CssClass = "ItemMainMenuDiv",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        Id = "ItemMainMenuDiv" + adminMode.ResourceAreaName
                    };

                    divMainMenuBackground = new MVCViewDiv() { CssClass = "DivMainMenuBackground", Controller = this.Controller };

                    optionsContainer = new MVCViewDiv()
                    {
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        CssClass = "MainMenuDivContainer",
                        Controller = this.Controller
                    };
                    currentAreaName = null;
                    currentgroupName = null;
                    containerSpan = new MVCViewSpan()
                    {
                        CssClass = "MainMenuItemSpan",
                        Text = new StringValueWrapper(adminMode.Label.Value),
                        Title = new StringValueWrapper(adminMode.Label.Value),
                    };
                    if (adminMode.Parameters != null)
                    {
                        foreach (var key in adminMode.Parameters.Keys)
                        {
                            if (key.Equals("AreaName"))
                            {
                                currentAreaName = adminMode.Parameters["AreaName"];
                            }
                            if (key.Equals("MenuGroup"))
                            {
                                currentgroupName = adminMode.Parameters["MenuGroup"];
                            }
                        }
                    }

                    // currentmenuName is taken from the admin item, so the IsAdminMode test below
                    // reads this item's ResourceAreaName.
                    currentmenuName = adminMode.ResourceAreaName;

                    optionsContainer.OnClick.Add(new MVCViewElementJavascriptTrigger() { Javascript = string.Format("openMainMenuOption(event,'{0}')", adminMode.ResourceAreaName) });
                    optionsContainer.ChildElements.Add(containerSpan);
                    optionsContainer.ChildElements.Add(divMainMenuBackground);

                    MVCViewMoreOptionsWidget moreOptions2 = new MVCViewMoreOptionsWidget(null)
                    {
                        Id = "optMoreOptionsMainMenuAdminOptionsId",
                        ViewMode = MVCViewMoreOptionsWidgetViewModes.LIST,
                    };

                    if (!string.IsNullOrWhiteSpace(currentAreaName))
                    {
                        moreOptions2.MenuAreaName = new StringValueWrapper(currentAreaName);
                        // Unlike the other panels, the admin panel gets the area or group name as
                        // its title as well.
                        moreOptions2.Title = new StringValueWrapper(currentAreaName);
                    }
                    else if (!string.IsNullOrWhiteSpace(currentgroupName))
                    {
                        moreOptions2.MenuGroupName = new StringValueWrapper(currentgroupName);
                        moreOptions2.Title = new StringValueWrapper(currentgroupName);
                    }

                    moreOptions2.IsAdminMode = !string.IsNullOrEmpty(currentmenuName) && currentmenuName.Equals("AdminMode") && UserContext.CurrentUserContext.InAnAdministratorMode ? true : false;
                    moreOptions2.IsTreePreviouslyGenerated = true;

                    moreOptions2.ParentEntries = this.CreateMenuTree(currentAreaName, currentgroupName, moreOptions2.IsAdminMode);

                    container.ChildElements.Add(moreOptions2);
                    containerMainMenuDiv.ChildElements.Add(container);
                    _adminMode = CreateMenuItem(adminMode, selected, true, MenuItemPosition.LeftEdge, MenuItemCellType.Standard, null, null, new List<MVCViewElement>() { optionsContainer });
                    _adminMode.Attributes.Add("style", "float:left");
                }
            }

            // A blank item stands for the quick access cell, which has no definition in _items.
            MenuBarItem iWantTo = new MenuBarItem();

            // The button and tooltip use the Global.Widgets.IWantTo sentence, with the English
            // text as fallback.
            MVCViewQuickAccessLinks quickAccessLinks = new MVCViewQuickAccessLinks()
            {
                Id = "IWantToContainer",
                Controller = this.Controller,
                ButtonTitle = new StringValueWrapper(GetGlobalSentenceValue("Global.Widgets.IWantTo", "I Want To ...")),
                Title = new StringValueWrapper(GetGlobalSentenceValue("Global.Widgets.IWantTo", "I Want To ...")),
            };

            // This cell is built on every render, but WriteCenterArea writes it only when the user
            // context has at least one quick access link.
            _quickAccessLinks = CreateMenuItem(iWantTo, selected, true, MenuItemPosition.LeftEdge, MenuItemCellType.Standard, null, null, new List<MVCViewElement>() { quickAccessLinks });
            _quickAccessLinks.Attributes.Add("style", "float:left");
            _quickAccessLinks.CssClass = "MenuItemQuickAccessLinks";
        }


        /// <summary>
        /// Gets the \"MenuArea\" menu items by areaName (current "MenuArea") then fetches the \"MenuConfiguration\" menu items
        /// associated with this "MenuArea".
        /// Next, for each item from the fetched "MenuConfiguration" it gets children items from the "MenuArea" and verifies
        /// which of the children should be visible in the current menu.
        /// </summary>
        public Dictionary<MenuItemDataContract, List<MenuItemDataContract>> CreateMenuTree(string menuAreaName, string menuGroupName, bool isAdminMode)
        {
            // Returns a map from parent entry to its visible child entries, built one of three
            // ways according to which argument is non-empty: the area name first, then the group
            // name, then neither. Each branch returns an empty map, never null, when nothing is
            // visible.
            Dictionary<MenuItemDataContract, List<MenuItemDataContract>> parentEntries;

            if (!string.IsNullOrEmpty(menuAreaName))
            {
                // The area comes from the session resource provider; an unknown name returns the
                // empty map right away.
                MenuItemDataContract item = UserContext.CurrentUserContext.SessionResourceProvider.GetMenuArea(menuAreaName);

                parentEntries = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

                // if there is area or arguments provided for the parent menu to not be generated, exit
                if (item == null)
                {
                    return parentEntries;
                }

                List<MenuItemDataContract> items;
                List<MenuItemDataContract> adminModeItems = null;

                // gets all menu items from the admin mode or the normal one, depending if the user is in Admin Mode
                if (isAdminMode) 
                {
                    // Children are the items whose ParentItemId equals the area's Id, taken from
                    // the admin menu items in admin mode and from the session's normal menu items
                    // otherwise.
                    items = new List<MenuItemDataContract>(UserContext.CurrentUserContext.SessionResourceProvider.AdminModeMenuItems.Where(inList => inList.ParentItemId.HasValue && inList.ParentItemId.Equals(item.Id)));
                    // In admin mode the full admin list is the lookup set for visible sub items;
                    // outside admin mode, the user context's MenuItems is used.
                    adminModeItems = new List<MenuItemDataContract>(UserContext.CurrentUserContext.SessionResourceProvider.AdminModeMenuItems);
                }
                else
                {
                    items = new List<MenuItemDataContract>(UserContext.CurrentUserContext.SessionResourceProvider.MenuItems.Where(inList => inList.ParentItemId.HasValue && inList.ParentItemId.Equals(item.Id)));
                }

                List<MenuItemDataContract> tempList = new List<MenuItemDataContract>();

                for (int i = 0; i < items.Count; i++)
                {
                    // The clone is what gets changed; the inner loop keeps reading sub items from
                    // the original, so replacing the clone's SubItems below does not disturb the
                    // iteration.
                    MenuItemDataContract newItem = MenuHelper.Clone(items[i]);

                    for (int j = 0; j < items[i].SubItems.ExistingEntities.Items.Count; j++)
                    {
                        MenuItemUpdateDataContract subItem = items[i].SubItems.ExistingEntities.Items[j];
                        List<MenuItemDataContract> candidates = isAdminMode ? adminModeItems : UserContext.CurrentUserContext.MenuItems;

                        // A sub item counts as visible when the candidate list holds an item with
                        // the same Name and ScreenCode; the first such item is used.
                        MenuItemDataContract menuItemToQuery = candidates.FirstOrDefault(
                                                        inList => inList.Name == subItem.Name
                                                                  && inList.ScreenCode == subItem.ScreenCode);

                        if (menuItemToQuery != null)
                        {
                            // On the first visible sub item, the clone's sub item list is replaced
                            // by an empty one and the clone joins the result; later matches only
                            // append. Example: sub items A, B and C with only A and C matched give
                            // a clone holding copies of A and C, while a child with no match is
                            // left out.
                            if (!tempList.Contains(newItem))
                            {
                                newItem.SubItems = new MenuItemCUDListDataContract();
                                newItem.SubItems.ExistingEntities = new SOA.CustomListDataContract<MenuItemUpdateDataContract>();

                                tempList.Add(newItem);
                            }

                            newItem.SubItems.ExistingEntities.Items.Add(MenuHelper.CloneForUpdate(menuItemToQuery));
                        }
                    }
                }

                // The area is added only when it has at least one child, so an area without
                // visible entries yields an empty map.
                if (tempList.Count > 0)
                {
                    parentEntries.Add(item, tempList);
                }
            }
            // check parent entries for single click menu options
            else if (!string.IsNullOrEmpty(menuGroupName))
            {
                parentEntries = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

                // Gets item from proper area
                MenuItemDataContract item = UserContext.CurrentUserContext.SessionResourceProvider.GetMenuGroup(menuGroupName);

                // if there is area or arguments provided for the parent menu to not be generated, exit
                if (item == null)
                {
                    return parentEntries;
                }


                // The group itself becomes the single child entry, cloned with ParentItemId
                // pointing at the original group's Id.
                MenuItemDataContract newItem = MenuHelper.Clone(item);

                newItem.ParentItemId = item.Id;

                // Hidden sub items are collected by Id and removed after the loop, instead of
                // while enumerating the same list.
                List<long> idsToRemove = new List<long>();

                foreach (var subItem in newItem.SubItems.ExistingEntities.Items)
                {
                    // Group mode always checks against the user context's normal MenuItems;
                    // isAdminMode is not read in this branch.
                    var menuItem = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(
                        inList => inList.Name == subItem.Name
                                  && inList.ScreenCode == subItem.ScreenCode);

                    if (menuItem == null)
                    {
                        idsToRemove.Add(subItem.Id);
                    }
                }

                foreach (var idToRemove in idsToRemove)
                {
                    newItem.SubItems.ExistingEntities.Items.Remove(newItem.SubItems.ExistingEntities.Items.Where(it => it.Id == idToRemove).FirstOrDefault());
                }

                // Example: a group with sub items A and B, of which only B is visible, maps the
                // group to a one-element list whose clone holds only B; with none visible the map
                // stays empty.
                if (newItem.SubItems.ExistingEntities.Count > 0)
                {
                    parentEntries.Add(item, new List<MenuItemDataContract>() { newItem });
                }
            }
            else
            {
                parentEntries = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

                MenuItemDataContract item = null;

                MenuItemDataContract newItem;

                // Enumerates a copy of the provider's menu configurations; each key is looked up
                // as a menu area and its list supplies the candidate children.
                Dictionary<string, List<MenuItemDataContract>> menuConfigList = new Dictionary<string, List<MenuItemDataContract>>(UserContext.CurrentUserContext.SessionResourceProvider.MenuConfigurations);

                // gets current items, filters those with a parent area value
                foreach (var itemName in menuConfigList.Keys)
                {
                    item = UserContext.CurrentUserContext.SessionResourceProvider.GetMenuArea(itemName);

                    // Configurations whose area has type AreaMenu are skipped; only areas of other
                    // types are collected here.
                    if (item.Type == MenuItemTypeDataContract.AreaMenu)
                    {
                        continue;
                    }

                    // Children are the entries of this configuration whose ParentItemId equals the
                    // area's Id.
                    List<MenuItemDataContract> items = menuConfigList[itemName].Where(inList => inList.ParentItemId.Equals(item.Id)).ToList();

                    List<MenuItemDataContract> tempList = new List<MenuItemDataContract>();

                    for (int i = 0; i < items.Count; i++)
                    {

                        newItem = MenuHelper.Clone(items[i]);

                        for (int j = 0; j < items[i].SubItems.ExistingEntities.Items.Count; j++)
                        {
                            // If the user context has no MenuItems, nothing matches, so no entry
                            // is added for this area.
                            if (UserContext.CurrentUserContext.MenuItems != null)
                            {
                                MenuItemDataContract menuItemToQuery = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(
                                                                inList => inList.Name == items[i].SubItems.ExistingEntities.Items[j].Name
                                                                          && inList.ScreenCode == items[i].SubItems.ExistingEntities.Items[j].ScreenCode);

                                if (menuItemToQuery != null)
                                {
                                    if (!tempList.Contains(newItem))
                                    {
                                        newItem.SubItems = new MenuItemCUDListDataContract();
                                        newItem.SubItems.ExistingEntities = new SOA.CustomListDataContract<MenuItemUpdateDataContract>();

                                        tempList.Add(newItem);
                                    }

                                    // Matched sub items are appended as update copies, so the
                                    // clone holds only the visible ones, as in the area branch.
                                    newItem.SubItems.ExistingEntities.Items.Add(MenuHelper.CloneForUpdate(menuItemToQuery));
                                }
                            }
                        }
                    }

                    if (tempList.Count > 0)
                    {
                        parentEntries.Add(item, tempList);
                    }
                }
            }
            return parentEntries;
        }

        /// <summary>
        /// Resolves a sentence code in the Global translation scope; defaultValue is the fallback
        /// handed to the wrapper.
        /// </summary>
        public string GetGlobalSentenceValue(string sentenceCode, string defaultValue)
        {
            TranslatorValueWrapper translator = new TranslatorValueWrapper()
            {
                ScreenCode = sentenceCode,
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Global,
                DefaultValue =
                        new StringValueWrapper(defaultValue)
            };

            return translator.Value;
        }

        private void InitializeRightArea(MenuBarItem selected)
        {
            // With search enabled, the cell gets the GlobalSearch cell type; in both cases it is
            // not hoverable, takes no selection and sits at the right edge.
            if (HasGlobalSearch)
            {
                MVCViewGlobalSearchWidget globalSearch = new MVCViewGlobalSearchWidget();
                globalSearch.Controller = this.Controller;
                _globalSearch = CreateMenuItem(null, null, false, MenuItemPosition.RightEdge, MenuItemCellType.GlobalSearch, null, null,
                    new List<MVCViewElement>() { globalSearch });
            }
            else {
                // fake menu bar item that keeps the space of the search box
                MVCViewImage globalSearch = new MVCViewImage()
                {
                    Source = new StringValueWrapper(Controller.GenerateContentUrl("Images\\px.gif"))
                };
                // The image stays in the layout but is hidden: visibility:hidden keeps its
                // 150-pixel width, and the zero height adds no vertical space.
                globalSearch.Attributes.Add("style", "visibility:hidden;cursor:default");
                globalSearch.Attributes.Add("width", "150");
                globalSearch.Attributes.Add("height", "0");
                _globalSearch = CreateMenuItem(null, null, false, MenuItemPosition.RightEdge, MenuItemCellType.Standard, null, null,
                    new List<MVCViewElement>() { globalSearch });
            }
        }

        /// <summary>
        /// Writes the center area in a fixed order: the first ITEMS_THRESHOLD cells, the overflow
        /// select, the more-options cell, the quick access cell, and finally the panel holder.
        /// </summary>
        private void WriteCenterArea(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"Area CenterArea MenuBackground\">");

            if (_menuItems.Count > 0)
            {
                IEnumerable<MVCViewMainMenuItem> mainMenuItems = _menuItems.Take(ITEMS_THRESHOLD);
                
                foreach (var mainMenuItem in mainMenuItems)
                {
                    mainMenuItem.Render(writer);
                }

                // The overflow select is written only when the raw URL contains
                // "ManagementConsole"; on other pages, cells beyond ITEMS_THRESHOLD are not
                // written at all.
                if (HttpContext.Current.Request.RawUrl.Contains("ManagementConsole") && _menuItems.Count > ITEMS_THRESHOLD)
                {
                    var extraItems = GenerateExtraItems();
                    extraItems.Attributes.Add("style", "float:left; position:relative");
                    extraItems.Render(writer);
                }
            }

            if (_moreOptions != null)
            {
                _moreOptions.Render(writer);
            }

            // The quick access cell is skipped when there is no user context or the user has no
            // quick access links.
            if (_quickAccessLinks != null && UserContext.CurrentUserContext != null && UserContext.CurrentUserContext.QuickAccessLinks != null && UserContext.CurrentUserContext.QuickAccessLinks.Count > 0)
            {
                _quickAccessLinks.Render(writer);
            }

            // The panel holder is assigned in InitializeCenterArea, so this method must run after
            // InitializeElements.
            containerMainMenuDiv.Render(writer);


            writer.Write("</div>");
        }

        /// <summary>
        /// Builds one cell holding a select list of the cells beyond ITEMS_THRESHOLD, with each
        /// option's value being its item's URL.
        /// </summary>
        private MVCViewMainMenuItem GenerateExtraItems()
        {
            // The rendered overflow cells and their source items are both taken past the first
            // ITEMS_THRESHOLD entries and are paired by index below.
            var itemsToRender = _menuItems.Skip(ITEMS_THRESHOLD).ToList();
            var itemsToRenderNames = _items.Where(item => item.MenuItemType == MenuBarItemTypeEnum.Standard).Skip(ITEMS_THRESHOLD);

            StringValueNodeCollection stringValueNodes = new StringValueNodeCollection();
            // Every overflow label, duplicates included, becomes an option node for the select.
            stringValueNodes.AddChildValueNode(itemsToRenderNames.Select(item => item.Label.Value).ToArray());

            Dictionary<string, MenuBarItem> dict = new Dictionary<string, MenuBarItem>();
            Dictionary<string, MVCViewMainMenuItem> dict2 = new Dictionary<string, MVCViewMainMenuItem>();
            List<MenuBarItem> auxItems = new List<MenuBarItem>();

            // Duplicate labels keep only their first item, so an option for a repeated label uses
            // that first item's URL and selection state.
            foreach (var item in itemsToRenderNames)
            {
                if (!dict.ContainsKey(item.Label.Value))
                {
                    dict.Add(item.Label.Value, item);
                    auxItems.Add(item);
                }
            }

            MenuBarItem selected = null;

            // Pairs the i-th distinct label with the i-th overflow cell; a selected cell makes its
            // item the selection of the list.
            for (int i = 0; i < auxItems.Count; i++)
            {
                string key = dict.ElementAt(i).Key;
                MVCViewMainMenuItem value = itemsToRender.ElementAt(i);
                if (!dict2.ContainsKey(key))
                {
                    dict2.Add(key, value);
                }
                if (value.IsSelected)
                {
                    selected = dict[key];
                }
            }

            // Without a selected entry, the select shows a default option first; each option's
            // text is the label and its value is the item's URL from CreateUrlFromMenuItem.
            MVCViewSelect selectMenu = new MVCViewSelect(null)
            {
                Controller = this.Controller,
                AddDefaultOption = (selected == null) ? true : false,
                Id = "extraItems",
                Name = "extraItems",
                CssClass = "round_sb",
                ParentElement = this,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(stringValueNodes,
                    new MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>((item) => new MVCViewOption()
                    {
                        Text = item,
                        Value = new StringValueWrapper(CreateUrlFromMenuItem(Controller, dict[item])),
                        Selected = dict2[item].IsSelected
                    })
                )
            };

            // Create JavaScript code for the items threshold' select
            selectMenu.Instructions.Add(new MVCViewLiteralElement()
            {
                Content = "<script type=\"text/javascript\"> $(\"[name=" + selectMenu.Name + "]\").sb({ fixedwidth: true, ddCtx: function () { return $(this).closest(\"div\").parent(); } }); </script>"
            });

            // Choosing an option sets window.location.href to the select's value, which navigates
            // to that item's URL.
            selectMenu.OnChange.Add(new MVCViewElementJavascriptTrigger()
            {
                Javascript = "window.location.href = $('#" + selectMenu.Id + "').val()"
            });

            List<MVCViewElement> extraItems = new List<MVCViewElement>() { selectMenu  };

            // Passing selected twice marks the overflow cell selected whenever one of its items
            // is, given that Equals holds for an item and itself; with nothing selected, both are
            // null and IsSelected is false.
            MVCViewMainMenuItem renderedItems = CreateMenuItem(selected, selected, false, MenuItemPosition.Center, MenuItemCellType.ExtraItems, null, null, extraItems);

            return renderedItems;
        }

        private void WriteRightArea(HtmlTextWriter writer)
        {
            // Writes the right area wrapper around the search or spacer cell built by
            // InitializeRightArea.
            writer.Write("<div class=\"Area RightArea\">");

            if (_globalSearch != null)
            {
                _globalSearch.Render(writer);
            }
            
            writer.Write("</div>");
    }

    /// <summary>
    /// Writes the admin area; without both a MoreOptions and an AdminMode item, _adminMode is null
    /// and an empty div is written.
    /// </summary>
    private void WriteAdminArea(HtmlTextWriter writer)
    {
        writer.Write("<div class=\"Area AdminArea\">");

        if (_adminMode != null)
        {
            _adminMode.Render(writer);
        }

        writer.Write("</div>");
    }
    /// <summary>
    /// An empty item list writes nothing inside the tag. Otherwise all elements are rebuilt on each
    /// call before the areas are written in the order center, right, admin.
    /// </summary>
    protected override void WriteChildren(HtmlTextWriter writer)
    {
        if (_items.Count == 0)
        {
            return;
        }
        InitializeElements();

        WriteCenterArea(writer);
        WriteRightArea(writer);
        WriteAdminArea(writer);
    }

    protected override void RenderInternal(HtmlTextWriter writer)
    {
        base.RenderInternal(writer);
    }

    /// <summary>
    /// The renderer is looked up by the runtime type's name, so a subclass resolves its own
    /// renderer rather than this class's.
    /// </summary>
    protected override IMVCViewWidgetRenderer GetWidgetRenderer()
    {
        return base.GetWidgetRendererHelper(this.GetType().Name);
    }
}
}
