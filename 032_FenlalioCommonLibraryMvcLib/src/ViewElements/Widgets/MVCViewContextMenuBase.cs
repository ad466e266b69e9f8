/*
 * Renders a context menu as a div holding a clickable button, which is either a button or a div
 * element. When enabled, the button is followed by a content div that subclasses fill.
 * WriteChildren fixes the order: create the content div, build the button, let AddContentToMenu
 * add items, choose the button CSS class from whether the content has children, then render the
 * button and the content. The content div's id is fixed at construction as the content-menu id
 * plus a GUID. This lets toggle triggers built before rendering refer to the same id that
 * InitializeMenuContent later assigns. Nothing is written unless the view mode is Screen.
 */
using System;
using System.Web.UI;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewContextMenuBase : MVCViewElement
    {
        #region Fields

        protected const string CONTEXT_MENU_PREFIX = "ctxm_";
        protected const string CONTEXT_MENU_SUFIX = "Content";

        private const string NO_OPTIONS_TEXT_DEFAULT = "No options";

        /// <summary>
        /// Cache for ContentMenuId; empty until that property is first read.
        /// </summary>
        private string _contentMenuId;
        private string _noOptionsText = NO_OPTIONS_TEXT_DEFAULT;
        private BooleanValueWrapper _isEnabled = BooleanValueWrapper.TRUE;

        private MVCViewElement _menuButton;
        private MVCViewDiv _menuContent;

        private const string MENU_BUTTON_CSS_CLASS_DEFAULT = "ContextMenuButton";
        private const string MENU_BUTTON_NO_CONTENT_CSS_CLASS_DEFAULT = "ContextMenuButtonNoContent";
        private const string MENU_CONTENT_CSS_CLASS_DEFAULT = "ContextMenuItemsContainer";

        private string _menuButtonCssClass = MENU_BUTTON_CSS_CLASS_DEFAULT;
        private string _menuButtonNoContentCssClass = MENU_BUTTON_NO_CONTENT_CSS_CLASS_DEFAULT;
        private string _menuContentCssClass = MENU_CONTENT_CSS_CLASS_DEFAULT;

        private MenuButtonType _menuButtonType;

        private ContextMenuPosition _contextMenuPosition;

        #endregion Fields

        /// <summary>
        /// Built from prefix, Id and suffix; for example, Id "save" gives "ctxm_saveContent".
        /// Because the prefix and suffix make the result non-empty, it is cached on the first read.
        /// The constructors read it, so later changes to Id do not change it.
        /// </summary>
        [DefaultValue("")]
        public string ContentMenuId
        {
            get
            {
                if (string.IsNullOrEmpty(_contentMenuId))
                {
                    _contentMenuId = string.Format("{0}{1}{2}", CONTEXT_MENU_PREFIX, Id, CONTEXT_MENU_SUFIX);
                }

                return _contentMenuId;
            }
        }

        [DefaultValue(null)]
        public IValueWrapper<string> ButtonTitle { get; set; }

        [DefaultValue(NO_OPTIONS_TEXT_DEFAULT)]
        public string NoOptionsText 
        {
            get { return _noOptionsText; }
            set { _noOptionsText = value; }
        }

        protected override string TagName
        {
            get
            {
                return "div";
            }
        }		

		protected override string DefaultCssClass
        {
            get { return "ContextMenu"; }
        }

        [DefaultValue(null)]
        public MVCViewDiv MenuContent {
            get { return _menuContent; }
            private set { _menuContent = value; }
        }

        /// <summary>
        /// Must not be set to null: every read in this class dereferences IsEnabled.Value.Value.
        /// </summary>
        public BooleanValueWrapper IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        [DefaultValue(MENU_BUTTON_CSS_CLASS_DEFAULT)]
        public string MenuButtonCssClass {
            get { return _menuButtonCssClass; }
            set { _menuButtonCssClass = value; }
        }

        [DefaultValue(MENU_BUTTON_NO_CONTENT_CSS_CLASS_DEFAULT)]
        public string MenuButtonNoContentCssClass
		{
			get { return _menuButtonNoContentCssClass; }
			set { _menuButtonNoContentCssClass = value; }
		}

        [DefaultValue(MENU_CONTENT_CSS_CLASS_DEFAULT)]
        public string MenuContentCssClass {
            get { return _menuContentCssClass; }
            set { _menuContentCssClass = value; }
        }

        public ContextMenuPosition ContextMenuPosition
        {
            get { return _contextMenuPosition; }
            set { _contextMenuPosition = value; }
        }

        /// <summary>
        /// When true, the button gets no click trigger of its own, and
        /// CreateToggleContextMenuTrigger emits ToggleContextMainMenu instead of ToggleContextMenu.
        /// </summary>
        public bool IsCalledInMainMenu { get; set; }

        /// <summary>
        /// The id given to the content div at render time. If it is set to null or empty,
        /// InitializeMenuContent generates a fresh GUID-based id instead.
        /// </summary>
        public string MenuContentFinalId
        {
            get { return menuContentFinalId;  }
            set { menuContentFinalId = value; }
        }


        private string menuContentFinalId;

        #region Constructors

        public MVCViewContextMenuBase(string sentenceCode = null)
            : base(sentenceCode)
        {
            // Fixed here, before any render, so triggers created early by callers and the content
            // div created later agree on the same id.
            this.menuContentFinalId = string.Format("{0}_{1}", ContentMenuId,Guid.NewGuid());
        }

        public MVCViewContextMenuBase(MenuButtonType menuButtonType, string sentenceCode = null)
        : base(sentenceCode)
        {
            this.menuContentFinalId = string.Format("{0}_{1}", ContentMenuId, Guid.NewGuid());
            _menuButtonType = menuButtonType;
        }

        #endregion Constructors

        #region Rendering

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (this.ViewMode == MVCViewElementViewMode.Screen)
            {
                // create menu content if enabled - this must be executed as first thing so to check for at least one item in menu(needed for CreateButtonCssClass() method)
                if (IsEnabled.Value.Value)
                {
                    // Must run before InitializeMenuButton: the button's toggle trigger prefers
                    // MenuContent's id once the content div exists.
                    InitializeMenuContent();
                }

                // create & initialize menu button
                InitializeMenuButton();

                // add content (if any) to menu
                if (IsEnabled.Value.Value)
                {
                    AddContentToMenu();
                }

                string dataSentenceCode = null;
                
                // Copies the container's data-sentencecode attribute onto the button, so the
                // rendered button carries it too.
                if (Attributes.TryGetValue("data-sentencecode", out dataSentenceCode))
                {
                    _menuButton.Attributes["data-sentencecode"] = Attributes["data-sentencecode"];
                }

                // Has to come after AddContentToMenu, because the class depends on MenuContent
                // having children.
                _menuButton.CssClass = CreateButtonCssClass();

                _menuButton.Render(writer);

                // render content if enabled
                if (IsEnabled.Value.Value)
                {
                    MenuContent.Render(writer);
                }
            }	
        }

        #endregion Rendering

        #region Triggers

        /// <summary>
        /// Resolves the target id in this order: MenuContent's form-value id once the div exists;
        /// before rendering, MenuContentFinalId; otherwise an empty trigger with no script. For
        /// example, a menu not in the main menu yields ToggleContextMenu(event,'&lt;id&gt;',
        /// '&lt;position name&gt;'), where the position is the enum's ToString().
        /// </summary>
        public MVCViewElementJavascriptTrigger CreateToggleContextMenuTrigger()
        {
            var menuContentIdString = "";

            if(MenuContent != null)
            {
                menuContentIdString = MenuContent.GetFormValueId();
            }else if(this.MenuContentFinalId != null && this.MenuContentFinalId != "")
            {
                menuContentIdString = this.MenuContentFinalId;
            }
            

            if (menuContentIdString != null && menuContentIdString != "")
            {
                if (this.IsCalledInMainMenu)
                {
                    return new MVCViewElementJavascriptTrigger {Javascript = string.Format("ToggleContextMainMenu(event,'{0}', '{1}')", menuContentIdString, _contextMenuPosition.ToString())};
                }
                else
                {
                    return new MVCViewElementJavascriptTrigger { Javascript = string.Format("ToggleContextMenu(event,'{0}', '{1}')", menuContentIdString, _contextMenuPosition.ToString()) };
                }
            }
            else
            {
                return new MVCViewElementJavascriptTrigger();
            }
        }

        /// <summary>
        /// Hook for subclasses, empty here. WriteChildren calls it only when enabled, after
        /// MenuContent and the button exist.
        /// </summary>
        protected virtual void AddContentToMenu()
        {
        }

        /// <summary>
        /// Reads MenuContent, so it is only usable once InitializeMenuContent has run, for example
        /// from AddContentToMenu. The same holds for the two mouse triggers below.
        /// </summary>
        protected MVCViewElementJavascriptTrigger CreateHideContextMenuTrigger()
        {
            return new MVCViewElementJavascriptTrigger { Javascript = string.Format("HideContextMenuById('{0}')", MenuContent.GetFormValueId()) };
        }

        protected MVCViewElementJavascriptTrigger CreateOnMouseOutItemsListTrigger()
        {
            // Calls ToggleContextMenu only when jQuery.browser does not report Internet Explorer.
            return new MVCViewElementJavascriptTrigger { Javascript = string.Format("if(!jQuery.browser.msie)ToggleContextMenu(event,'{0}');", MenuContent.GetFormValueId()) };
        }

        protected MVCViewElementJavascriptTrigger CreateOnMouseLeaveItemsListTrigger()
        {
            return new MVCViewElementJavascriptTrigger { Javascript = string.Format("ToggleContextMenu(event,'{0}')", MenuContent.GetFormValueId()) };
        }

        #endregion Triggers

        #region Helpers

        /// <summary>
        /// Creates a new button on every render, with an id of prefix, Id and a fresh GUID, so
        /// repeated renders produce distinct button ids.
        /// </summary>
        private void InitializeMenuButton()
        {
            if (_menuButtonType == MenuButtonType.Button)
            {
                _menuButton = new MVCViewButton();
            }
            else
            {
                _menuButton = new MVCViewDiv();
            }

            _menuButton.Id = string.Format("{0}{1}_{2}", CONTEXT_MENU_PREFIX, Id, Guid.NewGuid());
            _menuButton.Controller = Controller;

            // Main-menu instances get no toggle on the button, and disabled menus get no click
            // action at all.
            if (IsEnabled.Value.Value && !IsCalledInMainMenu)
            {
                _menuButton.OnClick.Add(CreateToggleContextMenuTrigger());
            }

            if (_menuButtonType == MenuButtonType.Button)
            {
                ((MVCViewButton)_menuButton).Text = this.ButtonTitle;
            }else
            {
                MVCViewSpan span = new MVCViewSpan();
                span.Text = this.ButtonTitle;
                MVCViewDiv div = _menuButton as MVCViewDiv;
                div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                div.ChildElements.Add(span);
            }
        }

        /// <summary>
        /// Returns the normal class only for an enabled menu whose content div has at least one
        /// child. Disabled or empty menus get MenuButtonNoContentCssClass.
        /// </summary>
        protected virtual string CreateButtonCssClass()
        {
            // note : MenuContent must have childs and enabled -this must be executed after InitializeMenuContent() (depends too on isenabled)
            if (IsEnabled.Value.Value && MenuContent != null && MenuContent.ChildElements.Count > 0)
            {
                return MenuButtonCssClass;
            }

            return MenuButtonNoContentCssClass;
        }

        private void InitializeMenuContent()
        {
            // Replaced on every render with a new div and an empty child collection, so items are
            // not carried over from an earlier render.
            MenuContent = new MVCViewDiv();
            if(this.menuContentFinalId != null && this.menuContentFinalId != "")
            {
                MenuContent.Id = this.menuContentFinalId;
            }
            else
            {
                MenuContent.Id = string.Format("{0}_{1}", ContentMenuId,Guid.NewGuid());
            }
            
            MenuContent.Controller = Controller;
            // The configured class is always followed by " hiddenCtxMenu", and z-index 1 is added
            // as an inline style.
            MenuContent.CssClass = MenuContentCssClass + " hiddenCtxMenu";
            MenuContent.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("z-index: 1;"));
            MenuContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        #endregion Helpers
    }
}
