/*
 * Builds a tab widget: a menu of clickable items and a matching set of content panels, of which
 * only the selected ones are displayed. The menu can be written as a table row, a div or a list.
 * Each item's tag and CSS follow the menu mode and the item's selected and enabled flags. Both the
 * menu and the tabs can be built from the child nodes of a value-node collection through
 * caller-supplied creator delegates. When the widget adds its instructions, it attaches a script
 * element that initialises the client-side tabWidget plugin with the selected tab's Id.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    #region MvcViewTabWidget

    /// <summary>
    /// Script instruction that calls init of the client-side tabWidget plugin on the widget's
    /// element.
    /// </summary>
    public class TabWidgetInitAction : MVCViewJavaScriptElement
    {
        MVCViewTabWidget _tabWidget;
        string _currTabId;

        public TabWidgetInitAction(MVCViewTabWidget tabWidget) : base()
        {
            _tabWidget = tabWidget;
            // The selected tab Id is read once, when the widget adds its instructions, so
            // selecting another tab afterwards does not change the script. With no tab selected,
            // CTab is written as an empty string.
            _currTabId = (_tabWidget.Tabs.Count > 0 ? _tabWidget.Tabs.GetSelectedTabId() : null);
        }
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // The doubled braces are format escapes for literal braces. A widget ClientId of "tw"
            // and tab "t2" give $('#tw').tabWidget('init', { CTab:'t2' });
            writer.Write("$('#{0}').tabWidget('init', {{ CTab:'{1}' }});", _tabWidget.ClientId, _currTabId);
        }
    }
    #endregion

    #region Menu

    public class TabWidgetMenu : CustomList<TabWidgetMenuItem>, IMVCRenderElement
    {
        /// <summary>
        /// Menus with fewer items than this get a filler cell appended.
        /// </summary>
        private const int MENUITEM_FILLER_THRESHOLD = 2;
        /// <summary>
        /// Table mode is the default.
        /// </summary>
        TabWidgetMenuMode _menuMode = TabWidgetMenuMode.Tbl;

        public TabWidgetMenuMode MenuMode
        {
            get { return _menuMode; }
            set { _menuMode = value; }
        }

        #region IMVCRenderElement Members

        /// <summary>
        /// Div and Ul select their own layouts. Any other value falls back to the table layout.
        /// </summary>
        public void Render(System.Web.UI.HtmlTextWriter writer)
        {
            if (_menuMode == TabWidgetMenuMode.Div)
            {
                RenderDivMode(writer);
            }
            else if (_menuMode == TabWidgetMenuMode.Ul)
            {
                RenderULMode(writer);
            }
            else
            {
                RenderTableMode(writer);
            }
        }
        #endregion

        void RenderULMode(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"{0}\">", MVCViewTabWidget.TAB_WIDGET_MENU_CSS);
            writer.Write("<ul class=\"{0}\">", MVCViewTabWidget.TAB_WIDGET_ULMENU_CSS);
            RenderMenuItems(writer);
            

            writer.Write("</ul>");
            writer.Write("</div>");
        }


        void RenderDivMode(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"{0}\">", MVCViewTabWidget.TAB_WIDGET_MENU_CSS);
            RenderMenuItems(writer);

            writer.Write("<div class=\"{0}\"></div>", MVCViewTabWidget.TAB_WIDGET_MENU_SPACER_CSS);
            writer.Write("</div>");
        }

        void RenderTableMode(HtmlTextWriter writer)
        {
            writer.Write("<table class=\"{0}\">", MVCViewTabWidget.TAB_WIDGET_MENU_CSS);
            writer.Write("<tr>");
            RenderMenuItems(writer);
            writer.Write("</tr>");
            writer.Write("</table>");

        }

        /// <summary>
        /// Each item receives the menu's mode and gets its CSS set right before rendering, so flag
        /// changes made earlier take effect here.
        /// </summary>
        private void RenderMenuItems(System.Web.UI.HtmlTextWriter writer)
        {
            for (int i = 0; i < Count; i++)
            {
                TabWidgetMenuItem menuItem = this[i];
                menuItem.MenuMode = this._menuMode;
                menuItem.SetCssClass();
                menuItem.Render(writer);
            }

            // Zero or one item appends a filler.
            if (Count < MENUITEM_FILLER_THRESHOLD)
            {
                // itens de filler será **sempre** TD's 
                TabWidgetMenuFillerItem filler = new TabWidgetMenuFillerItem();
                filler.Render(writer);
            }
        }

        /// <summary>
        /// Items are created in child order, and the creator receives the index and the node. A
        /// collection without a value yields an empty menu.
        /// </summary>
        public static TabWidgetMenu Factory<T, MT>(ValueNodeCollectionBase<T, MT> valueNode, TabWidgetMenuItemCreator<T> menuItemCreator)
                                                        where T : ValueNodeBase<MT>
        {
            TabWidgetMenu menu = new TabWidgetMenu();

            if (valueNode.HasValue)
            {
                for (int i = 0; i < valueNode.Value.ChildNodesCount; i++)
                {
                    T node = valueNode.Value.GetChildNodeAt(i);
                    TabWidgetMenuItem menuItem = menuItemCreator(i, node);
                    menu.Add(menuItem);
                }
            }

            return menu;
        }
    }

    #region TabWidgetMenuItem
    public class TabWidgetMenuItem : MVCViewDiv
    {
        bool _isSelected = false;
        bool _isEnabled = true;
        string _tagName;

        /// <summary>
        /// The tag is chosen from MenuMode on first read and then cached. Changing MenuMode after
        /// that leaves the tag as it was.
        /// </summary>
        protected override string TagName
        {
            get
            {
                if (string.IsNullOrEmpty(_tagName))
                {
                    if (MenuMode == TabWidgetMenuMode.Div)
                    {
                        _tagName = "div";
                    }
                    else if (MenuMode == TabWidgetMenuMode.Tbl)
                    {
                        _tagName = "td";
                    }
                    else
                    {
                        _tagName = "li";
                    }
                }
                return _tagName;
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public TabWidgetMenuMode MenuMode { get; set; }

        /// <summary>
        /// A disabled item always gets the disabled class, whatever IsSelected says.
        /// </summary>
        public void SetCssClass()
        {
            if(_isEnabled)
                this.CssClass = _isSelected ? MVCViewTabWidget.TAB_WIDGET_MENU_SELECTED_ITEM_CSS : MVCViewTabWidget.TAB_WIDGET_MENU_ITEM_CSS;
            else
                this.CssClass = MVCViewTabWidget.TAB_WIDGET_MENU_DISABLED_ITEM_CSS;
        }

        /// <summary>
        /// Disabled items render without their click attribute.
        /// </summary>
        protected override void WriteOnClickAttribute(HtmlTextWriter writer)
        {
            if (_isEnabled)
                base.WriteOnClickAttribute(writer);
        }
    }
    #endregion
    #region TabWidgetMenuFillerItem
    /// <summary>
    /// The filler is disabled, in table mode, and carries the filler class with no children.
    /// RenderMenuItems does not call SetCssClass on it, so the filler class stays. Because of table
    /// mode it renders as a td in every layout.
    /// </summary>
    public class TabWidgetMenuFillerItem : TabWidgetMenuItem
    {
        public TabWidgetMenuFillerItem()
        {
            this.MenuMode = TabWidgetMenuMode.Tbl;
            this.IsEnabled = false;
            this.CssClass = MVCViewTabWidget.TAB_WIDGET_MENU_FILLER_CSS;
            this.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }
    }
    #endregion

    #endregion

    #region MVCViewTabWidget

    public class MVCViewTabWidget : MVCViewDiv
    {
        #region Consts
        /// <summary>
        /// CSS class names shared by the widget, the menu and its items, the filler and the tabs.
        /// </summary>
        internal const string TAB_WIDGET_CSS = "TabWidget";
        internal const string TAB_WIDGET_MENU_CSS = "TabMenu";
        internal const string TAB_WIDGET_ULMENU_CSS = "TabMenuList";
        internal const string TAB_WIDGET_MENU_ITEM_CSS = "TabMenuItem";
        internal const string TAB_WIDGET_MENU_SPACER_CSS = "TabMenuSpacer";
        internal const string TAB_WIDGET_MENU_FILLER_CSS = "TabMenuFiller";
        internal const string TAB_WIDGET_MENU_SELECTED_ITEM_CSS = "TabMenuItemSelected";
        internal const string TAB_WIDGET_MENU_DISABLED_ITEM_CSS = "TabMenuItemDisabled";
        internal const string TAB_WIDGET_TABS_CSS = "Tabs";
        internal const string TAB_WIDGET_TAB_CSS = "TabItem";
        #endregion

        public TabWidgetMenu Menu { get; set; }
        public TabWidgetTabCollection Tabs { get; set; }

        public MVCViewTabWidget() : base()
        {
        }

        protected override string DefaultCssClass
        {
            get
            {
                return TAB_WIDGET_CSS;
            }
        }

        /// <summary>
        /// Adds the init script after the base instructions.
        /// </summary>
        protected override void AddElementInstructions()
        {
            base.AddElementInstructions();
            Instructions.Add(new TabWidgetInitAction(this));
        }

        /// <summary>
        /// Writes the base children, then the menu, then the tabs. Menu and Tabs must both be set.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            Menu.Render(writer);
            Tabs.Render(writer);
        }        
    }

    #endregion

    #region TabWidgetTab
    public class TabWidgetTab : MVCViewDiv
    {
        bool _isSelected=false;
        bool _isEnabled = true;

        protected override string DefaultCssClass
        {
            get
            {
                return MVCViewTabWidget.TAB_WIDGET_TAB_CSS;
            }
        }
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
        /// <summary>
        /// A disabled tab still writes its own tag but none of its children.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (_isEnabled)
                base.WriteChildren(writer);
        }
    }
    #endregion
    #region TabWidgetTabCollection
    public class TabWidgetTabCollection : CustomList<TabWidgetTab>, IMVCRenderElement
    {

        /// <summary>
        /// Tabs that are not selected get an inline display:none. Only selected tabs show, and if
        /// several are selected they all show.
        /// </summary>
        public void Render(System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("<div class=\"{0}\">", MVCViewTabWidget.TAB_WIDGET_TABS_CSS);
            
            for (int i = 0; i < Count; i++)
            {
                TabWidgetTab tabItem = this[i];
                if(!tabItem.IsSelected)
                    tabItem.Attributes.Add("style", "display:none");

                tabItem.Render(writer);
            }

            writer.Write("</div>");

        }

    /// <summary>
    /// Returns the Id of the first selected tab in list order. Returns null when no tab is selected
    /// or the list is empty.
    /// </summary>
    internal string GetSelectedTabId()
        {
            string selectedTabId = null;

            if (Count > 0)
            {
                foreach (var tab in this)
                {
                    if (tab.IsSelected)
                    {
                        selectedTabId = tab.Id;
                        break;
                    }
                }
            }

            return selectedTabId;
        }

    /// <summary>
    /// Mirrors TabWidgetMenu.Factory: one tab per child node in order, and an empty collection when
    /// the value-node collection has no value.
    /// </summary>
    public static TabWidgetTabCollection Factory<T, MT>(ValueNodeCollectionBase<T, MT> valueNode, TabWidgetTabCreator<T> menuItemCreator)
                                                        where T : ValueNodeBase<MT>
    {
        TabWidgetTabCollection tabs = new TabWidgetTabCollection();

        if (valueNode.HasValue)
        {
            for (int i = 0; i < valueNode.Value.ChildNodesCount; i++)
            {
                T node = valueNode.Value.GetChildNodeAt(i);
                TabWidgetTab tabItem = menuItemCreator(i, node);
                tabs.Add(tabItem);
            }
        }

        return tabs;
    }
    }

    #endregion
}
