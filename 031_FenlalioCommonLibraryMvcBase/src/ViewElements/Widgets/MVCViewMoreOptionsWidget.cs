/*
 * Renders a menu-driven options panel inside the widget's div. WriteChildren first resolves
 * ParentEntries, a dictionary of group entries and their child entries, then turns it into nested
 * divs, lists, links and checkboxes and writes them to the HtmlTextWriter. The entries come, in
 * order of precedence, from a caller-supplied MenuItems dictionary, one named menu area, one named
 * menu group, or every configured menu area of the session. Outside the supplied-dictionary case,
 * only children whose sub-items match the user's menu entries by Name and ScreenCode are kept. One
 * group renders as a single content area, either in columns of four or, in GROUP_LIST mode, as
 * scope-grouped blocks; several groups render as a selector strip with one content panel each. The
 * entry builders read ShowCheckBoxes, IsEnabled, IsAdminMode and SelectionMapping, so these must
 * be set before rendering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    /// <summary>
    /// Widget whose outer tag is a div and whose inner markup is built entirely in WriteChildren
    /// from menu data held by the current UserContext or passed in through MenuItems.
    /// </summary>
    public class MVCViewMoreOptionsWidget : MVCViewWidget
    {
       
        /// <summary>
        /// Only GROUP_LIST is tested, and only when exactly one group is resolved and its list is
        /// non-empty; any other value gives the column layout.
        /// </summary>
        public MVCViewMoreOptionsWidgetViewModes ViewMode { get; set; }
        /// <summary>
        /// Used only when MenuItems is null. The tree is then built from this area's direct
        /// children, and it takes precedence over MenuGroupName.
        /// </summary>
        public StringValueWrapper MenuAreaName { get; set; }
        /// <summary>
        /// Consulted only when MenuItems is null and MenuAreaName has no value; the tree then holds
        /// this single group with its unmatched sub-items removed.
        /// </summary>
        public StringValueWrapper MenuGroupName { get; set; }

        /// <summary>
        /// Checkboxes appear only when this holds true and IsEnabled also holds true. When this
        /// holds true, links in the item list get no redirect even if IsEnabled is off.
        /// </summary>
        public BooleanValueWrapper ShowCheckBoxes { get; set; }
        /// <summary>
        /// Second switch for checkboxes: a checkbox is added only when this and ShowCheckBoxes both
        /// hold true. It has no effect on redirect triggers.
        /// </summary>
        public BooleanValueWrapper IsEnabled { get; set; }
      
        /// <summary>
        /// Optional precomputed tree keyed by group entry. When non-null, WriteChildren adopts it
        /// as ParentEntries unchanged. When also non-empty, CreateListViewModeEntry takes children
        /// from the group's own list instead of the session lists.
        /// </summary>
        public Dictionary<MenuItemDataContract, List<MenuItemDataContract>> MenuItems { get; set; }
        /// <summary>
        /// Maps a menu item to a factory for the tree node behind its checkbox. Every item rendered
        /// with a checkbox must be a key, because the lookup uses the indexer and a missing key
        /// throws KeyNotFoundException.
        /// </summary>
        public Dictionary<MenuItemDataContract, Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>> SelectionMapping { get; set; }
        /// <summary>
        /// Groups to render, keyed by group or area entry, each with its list of entries.
        /// WriteChildren rebuilds it on every call unless IsTreePreviouslyGenerated is true; null
        /// or empty renders nothing.
        /// </summary>
        public Dictionary<MenuItemDataContract, List<MenuItemDataContract>> ParentEntries { get; set; }
        /// <summary>
        /// Switches the single-area branch of WriteChildren and the child lookup in
        /// CreateListViewModeEntry to the session's AdminModeMenuItems. The group branch and the
        /// all-areas branch do not read it.
        /// </summary>
        public bool IsAdminMode { get; set; }

        /// <summary>
        /// Define if the tree was already generated to avoid the overhead of generating again for postbacks
        /// </summary>
        public bool IsTreePreviouslyGenerated { get; set; }

        /// <summary>
        /// Outer element emitted by the base widget; the generated panel is written inside it by
        /// WriteChildren.
        /// </summary>
        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// Builds one cell for a child entry: its header (optional checkbox and label), a line
        /// break, then one link div per grandchild whose ParentItemId equals the entry's Id.
        /// Returns a one-element collection so callers can AddRange it.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> CreateListViewModeEntry(MenuItemDataContract elementItem, List<MenuItemDataContract> availableItems)
        {

            MVCViewElementCollection<MVCViewElement> result = new MVCViewElementCollection<MVCViewElement>();

            // The container carries no Id, so repeated cells differ only by the ids of their inner
            // elements.
            MVCViewDiv moreOptionsGroupItemsCell = new MVCViewDiv()
            {
                Controller = this.Controller,
             
                CssClass = "MoreOptionsItemsCell",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            //start - item header
            moreOptionsGroupItemsCell.ChildElements.AddRange(CreateListViewModeEntryLabel(elementItem));       
            //end - item header
            moreOptionsGroupItemsCell.ChildElements.Add(new MVCViewBreakline() { Controller=this.Controller });

            List<MenuItemDataContract> menuItems = null;

            // A non-empty MenuItems means the children are taken from availableItems, the group's
            // own list. Otherwise they come from a session-wide list chosen by IsAdminMode.
            if (MenuItems != null && MenuItems.Count > 0)
            {
                // Only entries whose nullable ParentItemId has a value equal to this entry's Id
                // qualify. An entry with no matches yields an empty list, and the cell then shows
                // only its header.
                menuItems = availableItems.Where(inList=> inList.ParentItemId!=null && inList.ParentItemId.Value.Equals(elementItem.Id)).ToList();
            }
            else 
            {
                if (IsAdminMode)
                {
                    menuItems = UserContext.CurrentUserContext.SessionResourceProvider.AdminModeMenuItems.Where(inList => inList.ParentItemId != null && inList.ParentItemId.Value.Equals(elementItem.Id)).ToList();
                }
                else
                {
                    // Non-admin lookups read MenuItems on the UserContext itself, not the
                    // SessionResourceProvider list used when building areas.
                    menuItems = UserContext.CurrentUserContext.MenuItems.Where(inList => inList.ParentItemId != null && inList.ParentItemId.Value.Equals(elementItem.Id)).ToList();
                }
            }

            // A copy of the list is passed with start index 0, so every child is rendered and
            // menuItems is not touched by the builder.
            moreOptionsGroupItemsCell.ChildElements.AddRange(CreateListViewModeEntryItems(new List<MenuItemDataContract>(menuItems), 0));

            result.Add(moreOptionsGroupItemsCell);
            
            return result;
       }

        /// <summary>
        /// Builds an icon image for an entry. The alt text is the controller's screen-label
        /// sentence for ScreenCode, with FallBackLabel as default, and the source is ImageSource
        /// resolved as a content URL.
        /// </summary>
        private MVCViewImage CreateListViewModeEntryImage(MenuItemDataContract item)
        {
            MVCViewImage Image = new MVCViewImage()
            {
                Controller=this.Controller,
                CssClass = "MoreOptionsImage",
                Id = "imgItemIcon" + item.Id,
                Alt = new StringValueWrapper(
                        this.Controller.GetScreenLabelSentenceValue(item.ScreenCode, item.FallBackLabel)
                    ),
                Source = new StringValueWrapper(
                     this.Controller.GenerateContentUrl(item.ImageSource)
                    )
            };

            // A redirect is attached only when ShowCheckBoxes is null or holds false. A wrapper
            // without a value gets none here, whereas the link builder does redirect in that case.
            if (ShowCheckBoxes == null || (ShowCheckBoxes.HasValue && !ShowCheckBoxes.Value.Value))
            {
                // The URL comes from GetScreenLink. ActionName defaults to 'Index' when null or
                // empty, and a non-blank ReleaseName is parsed into ApplicationNamesEnum;
                // Enum.Parse throws ArgumentException for a name that is not a member.
                MVCViewElementRedirectToUrlTrigger Trigger = new MVCViewElementRedirectToUrlTrigger()
                {
                    Url = this.Controller.GetScreenLink(item.ScreenCode,
                        string.IsNullOrEmpty(item.ActionName) ? "Index" : item.ActionName,
                        !string.IsNullOrWhiteSpace(item.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), item.ReleaseName) : null),
                    IsAbsoluteUrl = true,  Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                    {
                        // prevCtxUrl passes the path and query of the current request to the
                        // target screen.
                        Name = "prevCtxUrl",
                        Value = new UrlValueWrapper(Controller.Request.Url.PathAndQuery)
                    }
                    })
                };

                // Configured parameters follow prevCtxUrl in list order. A parameter flagged
                // UseCurrentContextUrl sends the controller's CurrentContextUrl instead of its
                // stored Value.
                if (item.Parameters != null)
                {
                    foreach (MenuItemParameterUpdateDataContract parameter in item.Parameters.ExistingEntities.Items)
                    {
                        Trigger.Arguments.Add(new MVCViewArgument()
                        {
                            Name = parameter.Key,
                            Value = parameter.UseCurrentContextUrl ? this.Controller.CurrentContextUrl : new StringValueWrapper(parameter.Value)
                        });
                    }
                }

                Image.OnClick.Add(Trigger);
            }

            
            return Image;
        }

        /// <summary>
        /// Builds an entry's header as a collection: an optional checkbox, then the label span,
        /// then a line break.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> CreateListViewModeEntryLabel(MenuItemDataContract item)
        {
            MVCViewElementCollection<MVCViewElement> result = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan Label = null;

            // Procedure-profile entries pass SentenceCode to the span constructor and show
            // FallBackLabel as plain text. Other entries get a translator wrapper that resolves
            // SentenceCode in the Universal scope with FallBackLabel as default. A null flag
            // counts as false.
            if (item.IsProcedureProfileSentenceCode != null && item.IsProcedureProfileSentenceCode.Value == true)
            {
                Label = new MVCViewSpan(item.SentenceCode)
                {
                    Controller=this.Controller,
                    Id = "lblItem" + item.Id,
                    CssClass = "MoreOptionsLabel",
                    Text = new StringValueWrapper(item.FallBackLabel)
                };
            }
            else
            { 
                Label = new MVCViewSpan()
                {
                    Controller = this.Controller,
                    Id = "lblItem" + item.Id,
                    CssClass = "MoreOptionsLabel",
                    Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                    {
                        DefaultValue = new StringValueWrapper(item.FallBackLabel),
                        ScopeCode = SentenceTypeDataContract.Universal,
                        ScreenCode = item.SentenceCode
                    }
                };
            }

            // The header checkbox is added only when both ShowCheckBoxes and IsEnabled hold true.
            // Unlike the child checkboxes, it also gets a click script.
            if (ShowCheckBoxes != null && ShowCheckBoxes.HasValue && ShowCheckBoxes.Value.Value && IsEnabled != null && IsEnabled.HasValue && IsEnabled.Value.Value)
            {
                // Id and Name join the parent id, the entry id and a literal 0 with no separator.
                // A null ParentItemId formats as an empty string, so an entry without a parent
                // gets its Id followed by 0. SelectionMapping must contain the entry.
                MVCViewCheckBox checkBox = new MVCViewCheckBox()
                {
                    Controller = this.Controller,
                    Id = string.Format("{0}{1}{2}", item.ParentItemId, item.Id, 0),
                    Name = string.Format("{0}{1}{2}", item.ParentItemId, item.Id, 0),
                    ValueNode = SelectionMapping[item]
                };

                // Clicking calls the page function selectChilds with a selector made of '#', the
                // checkbox id and '_hdn'; for a checkbox id X the script is
                // selectChilds('#X_hdn');
                checkBox.OnClick.Add(new MVCViewElementJavascriptTrigger()
                {
                    Javascript = string.Format("selectChilds('#{0}');", string.Format("{0}_hdn", checkBox.Id))
                });

                result.Add(checkBox);
            }
           

            // Adding the label after any checkbox places the checkbox first in the markup.
            result.Add(Label);
            result.Add(new MVCViewBreakline() { Controller = this.Controller });
            return result;
        }

        /// <summary>
        /// Renders one link div for each entry from position index to the end of the list. An empty
        /// list, or an index at or past the end, returns an empty collection.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> CreateListViewModeEntryItems(List<MenuItemDataContract> elementItem, int index)
        {
            MVCViewElementCollection<MVCViewElement> result = new MVCViewElementCollection<MVCViewElement>();

            if (elementItem.Count > 0)
            {
                for (int i = index; i < elementItem.Count; i++)
                {
                    // A fresh Guid per entry keeps the div and link ids unique on the page, but
                    // they change on every render, so no id here is stable across requests.
                    Guid id = Guid.NewGuid();
                    MenuItemDataContract item = elementItem[i];

                    // The div and the link share the same Guid suffix, which pairs them in the
                    // markup.
                    MVCViewDiv div = new MVCViewDiv()
                    {
                        Controller = this.Controller,
                        Id = "divSubItem" + id,
                        CssClass = "MoreOptionsLinkDiv",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };


                    // Link text is translated from SentenceCode in the Universal scope, falling
                    // back to FallBackLabel.
                    MVCViewLink Link = new MVCViewLink()
                    {
                        Controller = this.Controller,
                        Id = "lnkSubItem" + id,
                        CssClass = "MoreOptionsLink",
                        
                        Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                        {
                            DefaultValue = new StringValueWrapper(item.FallBackLabel),
                            ScopeCode = SentenceTypeDataContract.Universal,
                            ScreenCode = item.SentenceCode
                        }
                    };

                    // When ShowCheckBoxes holds true the link gets no redirect, whether or not
                    // IsEnabled adds a checkbox. When it is null, has no value or holds false, the
                    // link redirects to the entry's screen.
                    if (ShowCheckBoxes != null && ShowCheckBoxes.HasValue && ShowCheckBoxes.Value.Value)
                    {
                        if (IsEnabled != null && IsEnabled.HasValue && IsEnabled.Value.Value)
                        {
                            // The id suffix is the start index, which CreateListViewModeEntry
                            // passes as 0. SelectionMapping must contain the entry or the indexer
                            // throws.
                            MVCViewCheckBox checkBox = new MVCViewCheckBox()
                            {
                                Controller = this.Controller,
                                Id = string.Format("{0}{1}{2}", item.ParentItemId, item.Id, index),
                                Name = string.Format("{0}{1}{2}", item.ParentItemId, item.Id, index),
                                ValueNode = SelectionMapping[item]
                            };

                            div.ChildElements.Add(checkBox);
                        }
                    }
                    else
                    {
                        // Built the same way as the image redirect: a screen link with 'Index' as
                        // the default action, an optional parsed release, prevCtxUrl, then the
                        // entry's parameters.
                        MVCViewElementRedirectToUrlTrigger Trigger = new MVCViewElementRedirectToUrlTrigger()
                        {
                            Url = this.Controller.GetScreenLink(item.ScreenCode,
                                                string.IsNullOrEmpty(item.ActionName) ? "Index" : item.ActionName,
                                                !string.IsNullOrWhiteSpace(item.ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), item.ReleaseName) : null),
                            IsAbsoluteUrl = true,

                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                            {
                                Name = "prevCtxUrl",
                                Value = new UrlValueWrapper(Controller.Request.Url.PathAndQuery)
                            }
                        })
                        };

                        // Parameters are appended after prevCtxUrl. A UseCurrentContextUrl
                        // parameter sends CurrentContextUrl rather than its stored Value.
                        if (item.Parameters != null)
                        {
                            foreach (MenuItemParameterUpdateDataContract parameter in item.Parameters.ExistingEntities.Items)
                            {
                                Trigger.Arguments.Add(new MVCViewArgument()
                                {
                                    Name = parameter.Key,
                                    Value = parameter.UseCurrentContextUrl ? this.Controller.CurrentContextUrl : new StringValueWrapper(parameter.Value)
                                });
                            }
                        }
    
                        Link.OnClick.Add(Trigger);
                    }

                    // Adding the link after any checkbox places the checkbox first in the div.
                    div.ChildElements.Add(Link);
                    result.Add(div);



                }
            }

            return result;
        }

        /// <summary>
        /// Resolves ParentEntries, unless IsTreePreviouslyGenerated is true, and then renders the
        /// panel into writer. Nothing is written when there is no current UserContext, when its
        /// MenuItems is null, or when no group survives filtering.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The non-admin paths below match sub-items against this user list, so rendering is
            // skipped entirely without it.
            if (Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext != null && Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.MenuItems != null)
            {
                // When true, ParentEntries is reused as it stands, whether left by an earlier call
                // or set by the caller, and all menu lookups and cloning are skipped.
                if (!IsTreePreviouslyGenerated)
                {
                    // Order of precedence: supplied MenuItems, then MenuAreaName, then
                    // MenuGroupName, then every configured area.
                    if (MenuItems == null)
                    {
                        if (MenuAreaName != null && MenuAreaName.HasValue)
                        {
                            
                                // Fetches the area entry. Its Id is the parent id carried by its
                                // direct children.
                                var item = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.GetMenuArea(MenuAreaName.Value);

                                //assembling the list to have only current child items of the menu area
                                ParentEntries = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

                                List<MenuItemDataContract> allMenuItems = null;
                                // Stays null outside admin mode and is read only in admin mode.
                                List<MenuItemDataContract> adminMenuItems = null;

                                if (IsAdminMode)
                                {
                                    // In admin mode both the children and the sub-item matches
                                    // come from AdminModeMenuItems, the matches through a copied
                                    // list.
                                    allMenuItems = UserContext.CurrentUserContext.SessionResourceProvider.AdminModeMenuItems.Where(inList => inList.ParentItemId != null && inList.ParentItemId.Value.Equals(item.Id)).ToList();
                                    adminMenuItems = new List<MenuItemDataContract>(UserContext.CurrentUserContext.SessionResourceProvider.AdminModeMenuItems);
                                }
                                else
                                {
                                    //assembling the list to have only current child items of the menu area
                                    allMenuItems = UserContext.CurrentUserContext.SessionResourceProvider.MenuItems.Where(inList => inList.ParentItemId != null && inList.ParentItemId.Value.Equals(item.Id)).ToList();
                                }
                                //Cloning items to create on the tree
                                List<MenuItemDataContract> items = new List<MenuItemDataContract>();

                                // Each child is cloned and kept only if at least one of its
                                // sub-items matches an entry by both Name and ScreenCode. The
                                // clone's SubItems then hold only the matches. Example: a child
                                // with sub-items A, B and C where only B matches becomes a clone
                                // whose sub-items are one CloneForUpdate copy of B's matching
                                // entry.
                                for (int i = 0; i < allMenuItems.Count; i++)
                                {
                                    MenuItemDataContract menuItem = MenuHelper.Clone(allMenuItems[i]);

                                    MenuItemDataContract screenItem = null;

                                    // The loop walks the original child's SubItems, not the
                                    // clone's, so replacing the clone's SubItems below does not
                                    // disturb the iteration.
                                    for (int j = 0; j < allMenuItems[i].SubItems.ExistingEntities.Items.Count; j++)
                                    {
                                        if(IsAdminMode)
                                            screenItem = adminMenuItems.FirstOrDefault(inList => inList.Name == allMenuItems[i].SubItems.ExistingEntities.Items[j].Name && inList.ScreenCode == allMenuItems[i].SubItems.ExistingEntities.Items[j].ScreenCode);

                                        else
                                            screenItem = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(inList => inList.Name == allMenuItems[i].SubItems.ExistingEntities.Items[j].Name && inList.ScreenCode == allMenuItems[i].SubItems.ExistingEntities.Items[j].ScreenCode);
                        
                                        if (screenItem != null)
                                        {
                                            // On the first match the clone's SubItems are replaced
                                            // with empty lists and the clone is added. Later
                                            // matches only append, and a child with no match never
                                            // enters items.
                                            if (!items.Contains(menuItem))
                                            {
                                                menuItem.SubItems = new MenuItemCUDListDataContract();
                                                menuItem.SubItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                                                items.Add(menuItem);
                                            }
                                            // What is appended is a CloneForUpdate copy of the
                                            // matched entry, not the original sub-item.
                                            menuItem.SubItems.ExistingEntities.Items.Add(MenuHelper.CloneForUpdate(screenItem));
                                        }
                                    }
                                }
                                // An area with no surviving children adds no key, so ParentEntries
                                // stays empty and nothing renders.
                                if (items.Count > 0)
                                {
                                    ParentEntries.Add(item, items);
                                }
                            
                        }
                        else if (MenuGroupName != null && MenuGroupName.HasValue)
                        {
                            
                                // Fetches the group entry. The tree will hold a single clone of it
                                // under the original entry as key.
                                var item = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.GetMenuGroup(MenuGroupName.Value);


                                //assembling the list to have only current child items of the menu group
                                ParentEntries = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();

                                MenuItemDataContract newItem = MenuHelper.Clone(item);
                                // Setting ParentItemId to the group's own Id lets the render loop
                                // accept the clone, since that loop keeps only entries whose
                                // ParentItemId equals the key's Id.
                                newItem.ParentItemId = item.Id;

                                MenuItemDataContract relatedMenuItem = null;

                                // Sub-items without a user menu entry of the same Name and
                                // ScreenCode are removed from the clone, and j-- revisits the slot
                                // the next item shifted into. Example: with A, B and C where only
                                // B is unmatched, removing B at j=1 moves C to 1, and j-- makes C
                                // the next item checked.
                                for (int j = 0; j < newItem.SubItems.ExistingEntities.Items.Count; j++)
                                {
                                    relatedMenuItem = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(inList => inList.Name == newItem.SubItems.ExistingEntities.Items[j].Name && inList.ScreenCode == newItem.SubItems.ExistingEntities.Items[j].ScreenCode);

                                    if (relatedMenuItem == null)
                                    {
                                        newItem.SubItems.ExistingEntities.Items.Remove(newItem.SubItems.ExistingEntities.Items[j]);
                                        j--;
                                    }

                                }

                                // The group is added only if at least one sub-item survives. The
                                // value is a one-element list holding the clone.
                                if (newItem.SubItems.ExistingEntities.Count > 0)
                                {
                                    ParentEntries.Add(item, new List<MenuItemDataContract>(new MenuItemDataContract[] { newItem }));
                                }
                        }
                        else
                        {
                            // for header areas without menu
                            ParentEntries = new Dictionary<MenuItemDataContract, List<MenuItemDataContract>>();
                            MenuItemDataContract item = null;

                            // Copying the session's MenuConfigurations lets the loop enumerate a
                            // snapshot. Its keys are area names and its values the candidate
                            // entries for each area.
                            Dictionary<string, List<MenuItemDataContract>> menuChildrenGroup = new Dictionary<string, List<MenuItemDataContract>>(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.MenuConfigurations);

                            foreach (string key in menuChildrenGroup.Keys)
                            {
                                // Each key is resolved to its area entry. Areas whose Type is Menu
                                // are skipped, so only other area types become groups.
                                item = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.SessionResourceProvider.GetMenuArea(key);

                                if (item.Type != MenuItemTypeDataContract.Menu)
                                {
                                    //assembling the list to have only current child items of the menu group
                                    var allMenuItems = menuChildrenGroup[key].Where(inList => inList.ParentItemId != null && inList.ParentItemId.Equals(item.Id)).ToList();
                                    //Cloning items to create on the tree
                                    List<MenuItemDataContract> items = new List<MenuItemDataContract>();

                                    // Same clone-and-filter as the single-area branch, but always
                                    // matched against the user's MenuItems regardless of
                                    // IsAdminMode.
                                    for (int i = 0; i < allMenuItems.Count; i++)
                                    {
                                        MenuItemDataContract menuItem = MenuHelper.Clone(allMenuItems[i]);

                                        MenuItemDataContract screenItem = null;

                                        for (int j = 0; j < allMenuItems[i].SubItems.ExistingEntities.Items.Count; j++)
                                        {
                                            screenItem = UserContext.CurrentUserContext.MenuItems.FirstOrDefault(inList => inList.Name == allMenuItems[i].SubItems.ExistingEntities.Items[j].Name && inList.ScreenCode == allMenuItems[i].SubItems.ExistingEntities.Items[j].ScreenCode);

                                            if (screenItem != null)
                                            {
                                                if (!items.Contains(menuItem))
                                                {
                                                    menuItem.SubItems = new MenuItemCUDListDataContract();
                                                    menuItem.SubItems.ExistingEntities = new CustomListDataContract<MenuItemUpdateDataContract>();
                                                    items.Add(menuItem);
                                                }
                                                menuItem.SubItems.ExistingEntities.Items.Add(MenuHelper.CloneForUpdate(screenItem));
                                            }
                                        }
                                    }
                                    // Each area with survivors becomes its own key, so several
                                    // areas lead to the selector layout below.
                                    if (items.Count > 0)
                                    {
                                        ParentEntries.Add(item, items);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The supplied dictionary is adopted without filtering or cloning, so its
                        // keys and lists are shared with the caller.
                        ParentEntries = MenuItems;
                    }
                }

                // Both freshly built and reused ParentEntries pass through this layout step.
                if (ParentEntries != null && ParentEntries.Count > 0)
                {
                    //master view model div
                    MVCViewDiv moreOptionsTable = new MVCViewDiv()
                    {
                        Controller = this.Controller,
                        CssClass = "MoreOptionsTable",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };

                    MenuItemDataContract itemGroup = null;

                    //master div for bar 
                    MVCViewDiv contentAreaDiv = new MVCViewDiv()
                    {
                        Controller = this.Controller,
                        Id = "contentAreaDiv",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                        CssClass = "MoreOptionsContentArea"
                    };

                    // Exactly one group: no selector strip is built, and the content area takes
                    // the one-area CSS class.
                    if (ParentEntries.Keys.Count == 1)
                    {
                        contentAreaDiv.CssClass = "MoreOptionsContentOneArea";
                        // ElementAt(0) takes the first key in the dictionary's enumeration order.
                        itemGroup = ParentEntries.Keys.ElementAt(0);

                        //group div for item
                        MVCViewDiv contentItemDiv = new MVCViewDiv()
                        {
                            Controller = this.Controller,
                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                            Id = "content" + itemGroup.Name,
                            CssClass = "MoreOptionsContentItem"
                        };

                        //ul for item
                        MVCViewUnorderedList itemList = new MVCViewUnorderedList()
                        {
                            Controller = this.Controller,
                            ChildElements = new MVCViewElementCollection<MVCViewListItem>(),
                            CssClass = "MoreOptionsContentItemUL"
                        };

                        //li for column
                        MVCViewListItem itemListColumn = new MVCViewListItem()
                        {
                            Controller = this.Controller,
                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                            CssClass = "MoreOptionsContentItemLI"
                        };

                        // Items are packed four per column. The counter starts at 1, and when it
                        // exceeds 4 a new column opens and the counter resets to 2, because the
                        // item that caused the break is already placed there. Example: nine
                        // matching items give columns of 4, 4 and 1.
                        int NUMBER_ITEMS_ON_COLUMN = 4;
                        int numberItemsOnColumn = 1;

                        MVCViewElementCollection<MVCViewElement> items = new MVCViewElementCollection<MVCViewElement>();

                        // GROUP_LIST applies only to a non-empty single group. The table drops its
                        // border, the list gets right padding, and all entries go into one cell as
                        // scope-grouped blocks instead of columns.
                        if (ParentEntries[itemGroup] != null && ParentEntries[itemGroup].Count > 0 && ViewMode == MVCViewMoreOptionsWidgetViewModes.GROUP_LIST)
                        {
                            moreOptionsTable.CssClass += " BorderNone";
                            itemList.CssClass = "MoreOptionsContentItemUL PaddingRight20px";
                            // The first entry and the full list are passed;
                            // CreateGroupListViewModeEntry splits the list by Scope.
                            items = CreateGroupListViewModeEntry(ParentEntries[itemGroup][0], ParentEntries[itemGroup]);

                            //child div to item view model
                            MVCViewDiv moreOptionsGroupItemsCell = new MVCViewDiv()
                            {
                                Controller = this.Controller,
                                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                CssClass = "MoreOptionsContentItemCell"
                            };

                            moreOptionsGroupItemsCell.ChildElements.AddRange(items);

                            // add child group list cell on list to temp -> item , col.
                            itemListColumn.ChildElements.Add(moreOptionsGroupItemsCell);
                        }
                        else
                        {
                            // Only entries whose ParentItemId equals the group key's Id are
                            // rendered, each as one cell built by CreateListViewModeEntry.
                            for (int j = 0; j < ParentEntries[itemGroup].Count; j++)
                            {
                                MenuItemDataContract procedureItem = ParentEntries[itemGroup][j];
                                if (procedureItem.ParentItemId.HasValue && (procedureItem.ParentItemId.Value.Equals(itemGroup.Id)))
                                {

                                    items = new MVCViewElementCollection<MVCViewElement>();

                                    //get sub screen -> item.
                                    items = CreateListViewModeEntry(procedureItem, ParentEntries[itemGroup]);

                                    // While the counter is at most 4, the cell joins the current
                                    // column.
                                    if (numberItemsOnColumn <= NUMBER_ITEMS_ON_COLUMN)
                                    {
                                        //child div to item view model
                                        MVCViewDiv moreOptionsGroupItemsCell = new MVCViewDiv()
                                        {
                                            Controller = this.Controller,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                            CssClass = "MoreOptionsContentItemCell"
                                        };

                                        moreOptionsGroupItemsCell.ChildElements.AddRange(items);

                                        // add child group list cell on list to temp -> item , col.
                                        itemListColumn.ChildElements.Add(moreOptionsGroupItemsCell);

                                        // After the fourth cell the counter reaches 5, so the next
                                        // matching entry starts a new column.
                                        numberItemsOnColumn++;
                                    }
                                    else
                                    {
                                        // add child group list column on list -> item
                                        itemList.ChildElements.Add(itemListColumn);
                                        //create a new group list item
                                        itemListColumn = new MVCViewListItem()
                                        {
                                            Controller = this.Controller,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                            CssClass = "MoreOptionsContentItemLI"
                                        };

                                        //child div to item view model
                                        MVCViewDiv moreOptionsGroupItemsCell = new MVCViewDiv()
                                        {
                                            Controller = this.Controller,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                            CssClass = "MoreOptionsContentItemCell"
                                        };

                                        moreOptionsGroupItemsCell.ChildElements.AddRange(items);

                                        // add child group list cell on list -> item , col.
                                        itemListColumn.ChildElements.Add(moreOptionsGroupItemsCell);

                                        // Reset to 2, not 1, because the cell just placed is the
                                        // first in the new column.
                                        numberItemsOnColumn = 2;


                                    }
                                }
                            }
                        }
                        //group li add to last ul
                        itemList.ChildElements.Add(itemListColumn);


                        //group ul add to itemContent
                        contentItemDiv.ChildElements.Add(itemList);

                        //contentItemDiv add to div's

                        contentAreaDiv.ChildElements.Add(contentItemDiv);

                        // The single content area goes straight into the table with no selector
                        // strip.
                        moreOptionsTable.ChildElements.Add(contentAreaDiv);
                    }
                    else
                    {
                        //lista principal
                        MVCViewDiv contentSelectorDiv = new MVCViewDiv()
                        {
                            Controller = this.Controller,
                            Id = "selectorAreaDiv",
                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                            CssClass = "MoreOptionsSelectorArea"
                        };




                        // One selector tab and one content panel per group, in the dictionary's
                        // enumeration order.
                        for (int i = 0; i < ParentEntries.Keys.Count; i++)
                        {
                            itemGroup = ParentEntries.Keys.ElementAt(i);

                            //group selector for item
                            MVCViewDiv itemSelector = new MVCViewDiv()
                            {
                                Controller = this.Controller,
                                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                Id = "selector" + itemGroup.Name,
                                CssClass = "MoreOptionsSelectorItem"
                            };

                            // The first group's tab is marked MainMenuSelected, matching the panel
                            // that is made visible further down.
                            if (i == 0)
                            {
                                itemSelector.CssClass = "MoreOptionsSelectorItem MainMenuSelected";
                            }

                            // The icon holder's CSS class includes the group Name. The span of
                            // four non-breaking spaces gives the holder content.
                            MVCViewDiv imageDiv = new MVCViewDiv()
                            {
                                Controller = this.Controller,
                                Id = "imageItem" + itemGroup.Name,
                                CssClass = "imageItemMainMenu" + itemGroup.Name,
                                ChildElements = new MVCViewElementCollection<MVCViewElement>()
                            };

                            imageDiv.ChildElements.Add(new MVCViewSpan()
                            {
                                Text = new StringValueWrapper("&nbsp;&nbsp;&nbsp;&nbsp;")
                            });
                            itemSelector.ChildElements.Add(imageDiv);

                            // OpenSubMenu receives MoreOptionsId (this widget's Id) first and Area
                            // (the group Name) second, in the order added. The Area value is the
                            // same Name used in the 'selector' and 'content' element ids.
                            MVCViewArgumentCollection Arguments = new MVCViewArgumentCollection();

                            MVCViewArgument arg1 = new MVCViewArgument()
                            {
                                Name = "Area",
                                Value = new StringValueWrapper(itemGroup.Name)
                            };
                            MVCViewArgument arg2 = new MVCViewArgument()
                            {
                                Name = "MoreOptionsId",
                                Value = new StringValueWrapper(this.Id)
                            };

                            Arguments.Add(arg2);
                            Arguments.Add(arg1);

                            MVCViewElementJavascriptMethodCallTrigger T = new MVCViewElementJavascriptMethodCallTrigger()
                            {
                                MethodName = "OpenSubMenu",
                                Arguments = Arguments
                            };

                            itemSelector.OnClick.Add(T);

                            // The tab label is translated from the group's SentenceCode in the
                            // Universal scope, falling back to FallBackLabel.
                            MVCViewSpan Label = new MVCViewSpan()
                            {
                                Controller = this.Controller,
                                Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                                {
                                    DefaultValue = new StringValueWrapper(itemGroup.FallBackLabel),
                                    ScopeCode = SentenceTypeDataContract.Universal,
                                    ScreenCode = itemGroup.SentenceCode
                                }
                            };

                            itemSelector.ChildElements.Add(Label);

                            contentSelectorDiv.ChildElements.Add(itemSelector);

                            MVCViewDiv contentItemDiv = new MVCViewDiv()
                            {
                                Controller = this.Controller,
                                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                Id = "content" + itemGroup.Name,
                                CssClass = "MoreOptionsContentItem"
                            };

                            if (i == 0)
                            {
                                // Only the first panel gets an inline display: block; the others
                                // carry no inline style.
                                contentItemDiv.Attributes.Add("style", "display: block;");
                            }

                            MVCViewUnorderedList itemList = new MVCViewUnorderedList()
                            {
                                Controller = this.Controller,
                                ChildElements = new MVCViewElementCollection<MVCViewListItem>(),
                                CssClass = "MoreOptionsContentItemUL"
                            };

                            MVCViewListItem itemListColumn = new MVCViewListItem()
                            {
                                Controller = this.Controller,
                                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                CssClass = "MoreOptionsContentItemLI"
                            };

                            // Same four-per-column packing as the single-group case, restarted for
                            // every group.
                            int NUMBER_ITEMS_ON_COLUMN = 4;
                            int numberItemsOnColumn = 1;

                            for (int j = 0; j < ParentEntries[itemGroup].Count; j++)
                            {
                                MenuItemDataContract procedureItem = ParentEntries[itemGroup][j];

                                // Entries under another parent are skipped and do not count toward
                                // a column.
                                if (procedureItem.ParentItemId.HasValue && (procedureItem.ParentItemId.Value.Equals(itemGroup.Id)))
                                {

                                    MVCViewElementCollection<MVCViewElement> items = new MVCViewElementCollection<MVCViewElement>();

                                    items = CreateListViewModeEntry(procedureItem, ParentEntries[itemGroup]);

                                    if (numberItemsOnColumn <= NUMBER_ITEMS_ON_COLUMN)
                                    {
                                        MVCViewDiv itemColumn = new MVCViewDiv()
                                        {
                                            Controller = this.Controller,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                            CssClass = "MoreOptionsContentItemCell"
                                        };

                                        itemColumn.ChildElements.AddRange(items);


                                        itemListColumn.ChildElements.Add(itemColumn);
                                        numberItemsOnColumn++;
                                    }
                                    else
                                    {
                                        itemList.ChildElements.Add(itemListColumn);

                                        itemListColumn = new MVCViewListItem()
                                        {
                                            Controller = this.Controller,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                            CssClass = "MoreOptionsContentItemLI"
                                        };

                                        MVCViewDiv itemColumn = new MVCViewDiv()
                                        {
                                            Controller = this.Controller,
                                            ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                                            CssClass = "MoreOptionsContentItemCell"
                                        };

                                        itemColumn.ChildElements.AddRange(items);

                                        itemListColumn.ChildElements.Add(itemColumn);
                                        numberItemsOnColumn = 2;

                                    }
                                }

                            }

                            // The last column is appended unconditionally, even when it is empty
                            // because no entry matched.
                            itemList.ChildElements.Add(itemListColumn);

                            contentItemDiv.ChildElements.Add(itemList);

                            contentAreaDiv.ChildElements.Add(contentItemDiv);
                        }

                        // The selector strip is added before the content area, so the tabs precede
                        // the panels in the markup.
                        moreOptionsTable.ChildElements.Add(contentSelectorDiv);
                        moreOptionsTable.ChildElements.Add(contentAreaDiv);
                    }

                    // The assembled tree is rendered directly into writer, inside the widget's
                    // div.
                    moreOptionsTable.Render(writer);
                }
            }
        }

        /// <summary>
        /// Returns up to three blocks, in the order Public, Restrict, Private. A block is included
        /// only if its scope has entries in availableItems.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> CreateGroupListViewModeEntry(MenuItemDataContract elementItem, List<MenuItemDataContract> availableItems)
        {
            MVCViewElementCollection<MVCViewElement> result = new MVCViewElementCollection<MVCViewElement>();

            MVCViewDiv moreOptionsMainGroupItemsCell = new MVCViewDiv()
            {
                Controller = this.Controller,
                
                CssClass = "MoreOptionsGroupItemsCell FullWidth FloatLeft",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewDiv moreOptionsPOsGroupItemsCell = new MVCViewDiv()
            {
                Controller = this.Controller,
                CssClass = "MoreOptionsGroupItemsCell FullWidth FloatLeft",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewDiv moreOptionsCLsGroupItemsCell = new MVCViewDiv()
            {
                Controller = this.Controller,
                CssClass = "MoreOptionsGroupItemsCell FullWidth FloatLeft",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };


            // Each scope is filtered and built separately from the same availableItems list.
            moreOptionsMainGroupItemsCell.ChildElements.AddRange(CreateGrouplistItems(ProcedureProfileScopeDataContract.Public, availableItems));

            moreOptionsPOsGroupItemsCell.ChildElements.AddRange(CreateGrouplistItems(ProcedureProfileScopeDataContract.Restrict, availableItems));

            moreOptionsCLsGroupItemsCell.ChildElements.AddRange(CreateGrouplistItems(ProcedureProfileScopeDataContract.Private, availableItems));

            // Empty scopes produce no block, so a list with only Private entries yields a single
            // block.
            if (moreOptionsMainGroupItemsCell.ChildElements.Count > 0)
            {
                result.Add(moreOptionsMainGroupItemsCell);
            }

            if (moreOptionsPOsGroupItemsCell.ChildElements.Count > 0)
            {
                result.Add(moreOptionsPOsGroupItemsCell);
            }

            if (moreOptionsCLsGroupItemsCell.ChildElements.Count > 0)
            {
                result.Add(moreOptionsCLsGroupItemsCell);
            }

            return result;
        }

        private MVCViewElementCollection<MVCViewElement> CreateGrouplistItems(ProcedureProfileScopeDataContract scope, List<MenuItemDataContract> elementItems)
        {
            // Entries of the requested scope, ordered by Description. If none match, the result is
            // empty and no header is emitted.
            List<MenuItemDataContract> items = elementItems.Where(o => o.Scope == scope).OrderBy(o => o.Description).ToList();
            MVCViewElementCollection<MVCViewElement> result = new MVCViewElementCollection<MVCViewElement>();

            if (items.Count > 0)
            {
                //scope header-----
                MVCViewDiv scopeGroupItem = new MVCViewDiv()
                {
                    Controller = this.Controller,
                    Id = "scopeGroupItem" + scope,
                    CssClass = "GroupBar FullWidth Black DisplayBlock Bold PaddingTop7",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The header text is scope.ToString(), and data-sentencecode appends that same
                // name to the CommonLibrary.AppProfiles.ProcedureProfileScope prefix.
                MVCViewSpan text = new MVCViewSpan()
                {
                    Controller = this.Controller,
                    Attributes = { { "data-sentencecode", "CommonLibrary.AppProfiles.ProcedureProfileScope." + scope } },
                    Text = new StringValueWrapper(scope.ToString())
                };

                scopeGroupItem.ChildElements.Add(text);

                result.Add(scopeGroupItem);
                //--Finish scope header


                //procedure item client---
                foreach (MenuItemDataContract item in items)
                {
                    // Each entry gets a div whose id includes its Id, holding the info block and
                    // then the action block.
                    MVCViewDiv procedureItem = new MVCViewDiv()
                    {
                        Controller = this.Controller,
                        Id = "procedureItem" + item.Id.ToString(),
                        CssClass = "FullWidth GroupBorder",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };
                    //info--left side
                    BuildLeftSideProcedureInformation(procedureItem, item);

                    //actions
                    BuildRightSideProcedureInformation(procedureItem, item);

                    result.Add(procedureItem);
                    //--Finish procedure item

                }

            }

            return result;

        }

        /// <summary>
        /// Builds an entry's info block: a title span, a link to the second sub-item when there is
        /// one, and a description.
        /// </summary>
        private void BuildLeftSideProcedureInformation(MVCViewDiv procedureItem, MenuItemDataContract scopeItem) 
        {
            MVCViewDiv leftInfoItem = new MVCViewDiv()
            {
                Controller = this.Controller,
                Id = "leftSideInfoItem" + scopeItem.Id.ToString(),
                CssClass = "FloatLeft Width80 PaddingTop7 MarginLeft10px",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // data-sentencecode is SentenceCode with dots replaced by underscores; for example
            // 'A.B.C' becomes 'A_B_C'.
            MVCViewSpan labelResult = new MVCViewSpan()
            {
                Controller = this.Controller,
                CssClass = "MainInformationTitleAndRef",
                Attributes = { { "data-sentencecode", scopeItem.SentenceCode.Replace(".", "_") } },            
            };
            
            // Registers the entry's SentenceCode with the controller through
            // AddScreenCodeFromSentenceCode.
            this.Controller.AddScreenCodeFromSentenceCode(scopeItem.SentenceCode);

            // The link targets the sub-item at index 1 and is used only when there are at least
            // two sub-items. Otherwise its sentence code and text are empty strings and it gets no
            // click trigger.
            MVCViewLink link = new MVCViewLink(scopeItem.SubItems.ExistingEntities.Count > 1 ?
                                    "CommonLibrary.AppProfiles.ProcedureProfileScope." + scopeItem.SubItems.ExistingEntities.Items[1].SentenceCode : "")
            {
                Controller = this.Controller,
                Id = "lnkSubItem" + scopeItem.Id.ToString(),
                CssClass = "btn btn-link",
                Text = new StringValueWrapper(scopeItem.SubItems.ExistingEntities.Count > 1 ? scopeItem.SubItems.ExistingEntities.Items[1].FallBackLabel : "")
            };

            // The title ends with ' -' as a separator when the link has text, and with a space
            // otherwise; a fallback label X with link text gives 'X -'.
            if (!link.Text.HasValue || string.IsNullOrEmpty(link.Text.Value))
            {
                labelResult.Text = new StringValueWrapper(scopeItem.FallBackLabel +" ");
            }
            else {
                labelResult.Text = new StringValueWrapper(scopeItem.FallBackLabel + " -");
            }

            if (scopeItem.SubItems.ExistingEntities.Count > 1)
            {
                // Redirects to the second sub-item's screen, built like the list links: 'Index' as
                // default action, optional parsed release, prevCtxUrl, then that sub-item's
                // parameters.
                MVCViewElementRedirectToUrlTrigger Trigger = new MVCViewElementRedirectToUrlTrigger()
                {
                    Url = this.Controller.GetScreenLink(scopeItem.SubItems.ExistingEntities.Items[1].ScreenCode,
                        string.IsNullOrEmpty(scopeItem.SubItems.ExistingEntities.Items[1].ActionName) ? "Index" : scopeItem.SubItems.ExistingEntities.Items[1].ActionName,
                        !string.IsNullOrWhiteSpace(scopeItem.SubItems.ExistingEntities.Items[1].ReleaseName) ? (ApplicationNamesEnum?)Enum.Parse(typeof(ApplicationNamesEnum), scopeItem.SubItems.ExistingEntities.Items[1].ReleaseName) : null),
                    IsAbsoluteUrl = true,

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = new UrlValueWrapper(Controller.Request.Url.PathAndQuery)
                        }
                    })
                };

                if (scopeItem.SubItems.ExistingEntities.Items[1].Parameters != null)
                {
                    foreach (MenuItemParameterUpdateDataContract parameter in scopeItem.SubItems.ExistingEntities.Items[1].Parameters.ExistingEntities.Items)
                    {
                        Trigger.Arguments.Add(new MVCViewArgument()
                        {
                            Name = parameter.Key,
                            Value = parameter.UseCurrentContextUrl ? this.Controller.CurrentContextUrl :
                                new StringValueWrapper(parameter.Value)
                        });
                    }
                }

                link.OnClick.Add(Trigger);
            }

            //desription
            {
                MVCViewSpan description = new MVCViewSpan()
                {
                    Controller = this.Controller,
                    CssClass = "DisplayBlock",
                };
                // With a DescriptionSentenceCode, the span carries it as data-sentencecode and
                // shows the raw Description. Without one, the text goes through a translator
                // wrapper whose ScreenCode is that null or empty code, defaulting to Description.
                if (!String.IsNullOrEmpty(scopeItem.DescriptionSentenceCode))
                {
                    description.Attributes.Add("data-sentencecode", scopeItem.DescriptionSentenceCode);
                    description.Text = new StringValueWrapper(scopeItem.Description);
                }
                else {
                    description.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
                    {
                        DefaultValue = new StringValueWrapper(scopeItem.Description),
                        ScopeCode = SentenceTypeDataContract.Universal,
                        ScreenCode = scopeItem.DescriptionSentenceCode
                    };
                }

                // Order inside the block: title, link, description.
                leftInfoItem.ChildElements.Add(labelResult);
                leftInfoItem.ChildElements.Add(link);
                leftInfoItem.ChildElements.Add(description);
            
            }

            procedureItem.ChildElements.Add(leftInfoItem);
        }


        
        /// <summary>
        /// Builds the right-hand block: a 'Create' button that requests a ProcedureProfileOptions
        /// action by Ajax.
        /// </summary>
        private void BuildRightSideProcedureInformation(MVCViewDiv procedureItem, MenuItemDataContract scopeItem)
        {

            MVCViewDiv rightInfoItem = new MVCViewDiv()
            {
                Controller = this.Controller,
                Id = "rightSideInfoItem" + scopeItem.Id.ToString(),
                CssClass = "FloatRight Width10 PaddingTop7 MarginRight10px",
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The sentence code passed to the button constructor is fixed, and HelpText and Title
            // are set to empty strings.
            MVCViewButton buttonCreate = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.btnCreateButton")
            {
                Controller = this.Controller,
                Id = "btnCreateProcedureButton" + scopeItem.Id.ToString(),
                CssClass = "btn btn-main FloatRight",
                HelpText = new StringValueWrapper(""),
                Title = new StringValueWrapper(""),
                Text = new StringValueWrapper("Create")

            };

            // Sends a GET by Ajax to area ProcedureProfile, controller ProcedureProfileOptions,
            // includes the model key and blocks the form. Only a null ActionName falls back to
            // 'Index'; an empty one is passed through, unlike the IsNullOrEmpty checks used for
            // redirects.
            MVCViewElementCallActionTrigger callEditOptionsTrigger = new MVCViewElementCallActionTrigger()
            {
                AreaName = "ProcedureProfile",
                ControllerName = "ProcedureProfileOptions",
                ActionName = scopeItem.ActionName!= null? scopeItem.ActionName : "Index",

                UseAjax = true,
                IncludeModelKey = true,
                Method = HttpVerbs.Get,

                BlockForm = true,

                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = new UrlValueWrapper(Controller.Request.Url.PathAndQuery)
                        }
                    })
            };

            // Entry parameters follow prevCtxUrl, as in the redirect triggers.
            if (scopeItem.Parameters != null)
            {
                foreach (MenuItemParameterUpdateDataContract parameter in scopeItem.Parameters.ExistingEntities.Items)
                {
                    callEditOptionsTrigger.Arguments.Add(new MVCViewArgument()
                    {
                        Name = parameter.Key,
                        Value = (parameter.UseCurrentContextUrl ? this.Controller.CurrentContextUrl : new StringValueWrapper(parameter.Value))
                    });
                }
            }

            buttonCreate.OnClick.Add(callEditOptionsTrigger);

            rightInfoItem.ChildElements.Add(buttonCreate);

            procedureItem.ChildElements.Add(rightInfoItem);
        }


        /// <summary>
        /// Passes the optional sentence code straight to the base widget; all other state is set
        /// through properties before rendering.
        /// </summary>
        public MVCViewMoreOptionsWidget(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
    }
}
