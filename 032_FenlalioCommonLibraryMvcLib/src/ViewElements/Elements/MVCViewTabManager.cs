namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Represents a tabs container that manages its child tabs and their display
    /// </summary>
    public class MVCViewTabManager : MVCViewElement
    {
        /// <summary>
        /// Represents the operational mode of this tab manager
        /// </summary>
        public enum LinkStyleEnum
        {
            /// <summary>
            /// Display the tabs elements on top of this tab manager
            /// </summary>
            TAB_LIKE,
            /// <summary>
            /// Display the tabs elements integrated as buttons into this tab manager
            /// </summary>
            BUTTON_LIKE
        }
        /// <summary>
        /// Gets the default css class of this tab manager
        /// </summary>
        protected override string DefaultCssClass
        {
            get
            {
                return "TabManager";
            }
        }
        /// <summary>
        /// Gets the html tag name for this tab manager
        /// </summary>
        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        /// <summary>
        /// Wrapper for the id of the requested tab; tabs compare it with their ClientId during
        /// their first render.
        /// </summary>
        private Expressions.IValueWrapper<string> _currentTabId;
        /// <summary>
        /// Gets or sets the current active TabId. Note that this is used on the Server side to get notified if tab was changed!
        /// </summary>
        public virtual Expressions.IValueWrapper<string> CurrentTabId
        {
            get
            {
                return _currentTabId;
            }
            set
            {
                _currentTabId = value;
            }
        }

        /// <summary>
        /// Defaults to TAB_LIKE, which controls both the header markup in MVCViewTab and the spacer
        /// cell written here.
        /// </summary>
        private LinkStyleEnum _linkStyle = LinkStyleEnum.TAB_LIKE;
        /// <summary>
        /// Gets or sets the operational model of this tab manager - either inline buttons or real tabs
        /// </summary>
        public LinkStyleEnum LinkStyle
        {
            get
            {
                return _linkStyle;
            }
            set
            {
                _linkStyle = value;
            }
        }

        /// <summary>
        /// Gets or sets all the tabs the manager is managing as child elements.
        /// </summary>
        public virtual TreeModel.ValueNodes.StringValueNodeCollection AllTabsIds
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the current tab of this tab managert that is active
        /// </summary>
        public MVCViewTab CurrentTab
        {
            get;
            set;
        }
        private MVCViewElementCollection<MVCViewElement> _childElements = new MVCViewElementCollection<MVCViewElement>();
        /// <summary>
        /// Gets or sets the child elements of this MVCViewTabManager
        /// </summary>
        public MVCViewElementCollection<MVCViewElement> ChildElements
        {
            get
            {
                return _childElements;
            }
            set
            {
                _childElements = value;
            }
        }
        /// <summary>
        /// Renders the header rows containing literal tab labels
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteChildren(System.Web.UI.HtmlTextWriter writer)
        {
            // Each child is rendered here first, which for an MVCViewTab writes only its header
            // cell inside this header row.
            writer.Write("<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td><table cellpadding=\"0\" cellspacing=\"0\" class=\"TabManagerHeader\"><tr>");
            if(LinkStyle == LinkStyleEnum.BUTTON_LIKE)
            {
                // The spacer goes before the buttons in BUTTON_LIKE mode but after the header
                // table in TAB_LIKE mode.
                writer.Write("<td class=\"TabSpacerButtonLike\">&nbsp;</td>");
            }
            foreach(MVCViewElement child in ChildElements)
            {
                child.Render(writer);
            }
            writer.Write("</tr></table></td>");
            if(LinkStyle == LinkStyleEnum.TAB_LIKE)
            {
                writer.Write("<td class=\"TabSpacerTabLike\">&nbsp;</td>");
            }
            writer.Write("</tr></table>");
            // In JavaScript mode every child's content is written and hidden with display:none
            // except the current one, so switching needs no round trip. Otherwise only the current
            // tab's content is written.
            if(ChildElements?.Count > 0 && CurrentTab != null && CurrentTab.HandledByJavascript)
            {
                foreach (var nextChild in ChildElements)
                {
                    // The wrapper div uses the child's Id, which the client script uses to show
                    // and hide content.
                    writer.Write("<div id = \"{0}\" style=\"display:{1}\">", nextChild.Id, CurrentTab == nextChild ? "block" : "none");
                    nextChild?.Render(writer);
                    writer.Write("</div>");
                }
            }
            else
            {
                writer.Write("<div>");
                CurrentTab?.Render(writer);
                writer.Write("</div>");
            }
        }
        /// <summary>
        /// Creates a new instance of MVCViewTabManager
        /// </summary>
        /// <param name="sentenceCode">The sentence code</param>
        public MVCViewTabManager(string sentenceCode = null) : base(sentenceCode)
        {

        }
    }
}
