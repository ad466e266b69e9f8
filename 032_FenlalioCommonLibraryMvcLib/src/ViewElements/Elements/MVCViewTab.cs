using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// Represents a tab element
    /// </summary>
    public class MVCViewTab : MVCViewCompositeElement, IMVCViewLabeledElement
    {
        private bool _hasRenderedLabel;

        private bool _handledByJavascript;

        /// <summary>
        /// Gets or sets if this MVCViewTab is also handled by the client side JavaScript or only by server side
        /// </summary>
        public bool HandledByJavascript
        {
            get
            {
                return _handledByJavascript;
            }
            set
            {
                _handledByJavascript = value;
            }
        }
        /// <summary>
        /// Gets or sets the associated label of this MVCViewTab
        /// </summary>
        public MVCViewLabel AssociatedLabel
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the default css class for this tab element
        /// </summary>
        protected override string DefaultCssClass
        {
            get
            {
                return "Tab";
            }
        }
        /// <summary>
        /// Gets if tabs have children rendered.
        /// </summary>
        protected override bool HasChildren
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Gets or sets the tab manager of this tab
        /// </summary>
        public MVCViewTabManager TabManager
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the html tag name for the tab
        /// </summary>
        protected override string TagName
        {
            get
            {
                return "div";
            }
        }
        /// <summary>
        /// Renders the tab header
        /// </summary>
        /// <param name="writer"></param>
        public void RenderHeader(System.Web.UI.HtmlTextWriter writer)
        {
            // The header cell id is "Tab" plus ClientId, and its class is TabOn only when this
            // instance is the manager's current tab, otherwise TabOff.
            writer.Write("<td  id=\"Tab{1}\" class=\"{0}\">", TabManager != null && TabManager.CurrentTab != null && this == TabManager.CurrentTab ? "TabOn" : "TabOff", ClientId);
            // TabManager is read here without a null check, so RenderHeader requires a manager to
            // be set.
            if(TabManager.LinkStyle == MVCViewTabManager.LinkStyleEnum.TAB_LIKE)
            {
                writer.Write("<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr>");
                writer.Write("<td class=\"BorderLeft\">&nbsp;</td>");
                writer.Write("<td class=\"Middle\">");
            }
            else if(TabManager.LinkStyle == MVCViewTabManager.LinkStyleEnum.BUTTON_LIKE)
            {
                writer.Write("<div class=\"TabButton\">");
            }
            if(AssociatedLabel != null && AssociatedLabel.Text != null)
            {
                // The active server-side tab shows its label as plain text; every other tab, and
                // every tab when JavaScript switches them, gets a clickable link.
                if(TabManager != null && TabManager.CurrentTab != null && this == TabManager.CurrentTab && !HandledByJavascript)
                {
                    AssociatedLabel.Render(writer);
                }
                else
                {
                    string sentenceCode = null;
                    // A label without a data-sentencecode attribute leaves sentenceCode null, so
                    // the link is built without a sentence code.
                    if(AssociatedLabel.Attributes.TryGetValue("data-sentencecode", out sentenceCode))
                    {
                        sentenceCode = AssociatedLabel.Attributes["data-sentencecode"];
                    }
                    MVCViewLink link = new MVCViewLink(sentenceCode);
                    link.OnClick.AddRange(OnClick);
                    // Only the first postback trigger gets the tab's ClientId as its command
                    // argument, which tells the server which tab was clicked.
                    MVCViewElementTrigger trigger = link.OnClick.Find(o => o is MVCViewElementPostBackTrigger);
                    if (trigger != null)
                    {
                        var pb = (MVCViewElementPostBackTrigger)trigger;
                        pb.CommandArguments = new Expressions.StringValueWrapper(ClientId);
                    }
                    link.Controller = Controller;
                    // The link id is the label id plus "_link", e.g. label "Lbl1" gives
                    // "Lbl1_link".
                    link.Id = string.Format("{0}_link", AssociatedLabel.Id);
                    link.Text = AssociatedLabel.Text;
                    link.Render(writer);

                }
            }
            else
            {
                // A non-breaking space keeps the header cell from collapsing when there is no
                // label text.
                writer.Write("&nbsp;");
            }
            // The closing markup must mirror the opening branch for the same LinkStyle, or the
            // header table is left unbalanced.
            if(TabManager.LinkStyle == MVCViewTabManager.LinkStyleEnum.TAB_LIKE)
            {
                writer.Write("</td>");
                writer.Write("<td class=\"BorderRight\">&nbsp;</td>");
                writer.Write("</tr></table>");
            }
            else if(TabManager.LinkStyle == MVCViewTabManager.LinkStyleEnum.BUTTON_LIKE)
            {
                writer.Write("</div>");
            }
            writer.Write("</td>");
        }
        /// <summary>
        /// Renders this tab
        /// </summary>
        /// <param name="writer"></param>
        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer)
        {
            // Every rendered tab registers its ClientId once in the manager's shared id list; the
            // Count check keeps a tab rendered twice from being added twice.
            if(TabManager != null)
            {
                if(!TabManager.AllTabsIds.HasValue)
                {
                    TabManager.AllTabsIds.Value = new TreeModel.NodeBase<TreeModel.ValueNodes.StringValueNode>();
                }
                var oneTabsIDs = TabManager.AllTabsIds.Value.ChildNodes;
                if(oneTabsIDs.Where(o => o.Value == ClientId).Count() == 0)
                {
                    TabManager.AllTabsIds.Value.AddChildNode(new TreeModel.ValueNodes.StringValueNode(ClientId));
                }
            }
            // A tab renders in two passes: the first call writes only its header cell and the
            // second writes its content. The manager relies on this by rendering each child once
            // in the header row and again below it.
            if(!_hasRenderedLabel)
            {
                // With no requested tab id and no current tab, the first tab to render its header
                // becomes the current tab.
                if(TabManager != null && (TabManager.CurrentTabId == null || !TabManager.CurrentTabId.HasValue) && TabManager.CurrentTab == null)
                {
                    TabManager.CurrentTab = this;
                }
                else if(TabManager != null && TabManager.CurrentTabId != null && TabManager.CurrentTabId.HasValue && TabManager.CurrentTabId.Value == ClientId)
                {
                    TabManager.CurrentTab = this;
                }
                this.RenderHeader(writer);
                _hasRenderedLabel = true;
            }
            else
            {
                base.RenderInternal(writer);
            }
        }
        /// <summary>
        /// Overrides the base behaviour, renders the elemtn without registring on click events. Everything is handled be the javascript...
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteOnClickAttribute(System.Web.UI.HtmlTextWriter writer)
        {
        }
        /// <summary>
        /// Creates a new instance of MVCViewTab
        /// </summary>
        /// <param name="sentenceCode">The sentence code</param>
        public MVCViewTab(string sentenceCode = null) : base(sentenceCode)
        {

        }
    }
}
