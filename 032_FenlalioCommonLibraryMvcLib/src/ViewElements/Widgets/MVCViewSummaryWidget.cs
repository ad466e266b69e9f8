/*
 * Renders a collapsible summary box as HTML: a one-row title table with an optional collapse
 * toggle, optional image, title text and header controls, then a content div holding the child
 * elements and a right-aligned action bar of links and a "see more" button. The settings are held
 * in properties, mostly boolean value wrappers, and WriteChildren reads them all in a single pass
 * while writing. ContentStartsClosed sets the starting state in several places: the toggle's CSS
 * class, the show and hide links' visibility and the content div's display style. Print view mode
 * forces the content open. The show, hide and see-more controls are written only when callers have
 * attached OnClick triggers to them.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
    /// TagName and DefaultCssClass make the outer element a div with class MVCViewSummaryWidget;
    /// WriteChildren supplies everything inside it.
    /// </summary>
    public class MVCViewSummaryWidget : MVCViewEnableElement
    {
        public SummaryWidgetOpenContentPosition OpenContentPosition { get; set; }
        public bool UseContentAsRepeaterTemplate { get; set; }

        protected override string DefaultCssClass
        {
            get
            {
                return "MVCViewSummaryWidget";
            }
        }
        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        /// <summary>
        /// Applied to the title span only when no WidgetTitleImg is set.
        /// </summary>
        private string _widgetTitleCssClass;
        public string WidgetTitleCssClass
        {
            get
            {
                return _widgetTitleCssClass;
            }
            set
            {
                _widgetTitleCssClass = value;
            }
        }

        /// <summary>
        /// When set, it is written before the title text with bottom vertical alignment and is
        /// followed by a non-breaking-space spacer span.
        /// </summary>
        private MVCViewImage _widgetTitleImg;
        public MVCViewImage WidgetTitleImg
        {
            get
            {
                return _widgetTitleImg;
            }
            set
            {
                _widgetTitleImg = value;
            }
        }

        /// <summary>
        /// Becomes the Text of the title span, whose id is "{Id}_title".
        /// </summary>
        private IValueWrapper<String> _widgetTitle;
        public IValueWrapper<String> WidgetTitle
        {
            get
            {
                return _widgetTitle;
            }
            set
            {
                _widgetTitle = value;
            }
        }

        /// <summary>
        /// Starting collapsed state. When true, the content div is hidden except in Print view, the
        /// toggle gets the collapse class, ShowContent is shown and HideContent is hidden.
        /// </summary>
        private BooleanValueWrapper _contentStartsClosed = BooleanValueWrapper.FALSE;
        public BooleanValueWrapper ContentStartsClosed
        {
            get
            {
                return _contentStartsClosed;
            }
            set
            {
                _contentStartsClosed = value;
            }
        }

        /// <summary>
        /// When true, a collapse-toggle cell is written as the first cell of the title row.
        /// </summary>
        private BooleanValueWrapper _useElevator = BooleanValueWrapper.FALSE;
        public BooleanValueWrapper UseElevator
        {
            get
            {
                return _useElevator;
            }
            set
            {
                _useElevator = value;
            }
        }
        /// <summary>
        /// When true, ShowContent and HideContent are appended to the header controls, but only if
        /// they have OnClick triggers.
        /// </summary>
        private BooleanValueWrapper _userRuntimeSettingVisibilityController = BooleanValueWrapper.FALSE;
        public BooleanValueWrapper UserRuntimeSettingVisibilityController
        {
            get
            {
                return _userRuntimeSettingVisibilityController;
            }
            set
            {
                _userRuntimeSettingVisibilityController = value;
            }
        }
        private string _userRuntimeSettingKey;
        public string UserRuntimeSettingKey
        {
            get
            {
                return _userRuntimeSettingKey;
            }
            set
            {
                _userRuntimeSettingKey = value;
            }
        }

        /// <summary>
        /// Keeps sentenceCode in a private field so WriteChildren can copy it onto the title span.
        /// SeeMore, ShowContent and HideContent are created here so that WriteChildren can test
        /// their OnClick collections without null checks; callers only need to attach triggers.
        /// </summary>
        public MVCViewSummaryWidget(string sentenceCode = null)
            : base(sentenceCode)
        {
            SentenceCode = sentenceCode;
            SeeMore = new MVCViewButton(null);
            ShowContent = new MVCViewLink(null);
            HideContent = new MVCViewLink(null);
        }

        /// <summary>
        /// Written inside the content div in order. Null entries are skipped, a missing Controller
        /// is filled from this widget, and each child is given this widget's ViewMode.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> _childElements;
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
        /// Written in a header cell after the title. ShowContent and HideContent may be appended
        /// during rendering, and the collection is created if it is null.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> _headerChildElements;
        public MVCViewElementCollection<MVCViewElement> HeaderChildElements
        {
            get
            {
                return _headerChildElements;
            }
            set
            {
                _headerChildElements = value;
            }
        }

        /// <summary>
        /// Written right-aligned below the content, separated by pipe spans.
        /// </summary>
        private MVCViewElementCollection<MVCViewLink> _otherActions;
        public MVCViewElementCollection<MVCViewLink> OtherActions
        {
            get
            {
                return _otherActions;
            }
            set
            {
                _otherActions = value;
            }
        }

        protected override bool HasChildren
        {
            get
            {
                return true;
            }
        }

        public MVCViewButton SeeMore { get; set; }
        public MVCViewLink ShowContent { get; set; }
        public MVCViewLink HideContent { get; set; }

        /// <summary>
        /// Explicit override for SeeMoreIsVisible; null means the value is derived.
        /// </summary>
        private IValueWrapper<bool?> _isSeeMoreButtonVisible = null;

        /// <summary>
        /// Precedence: an explicitly set wrapper wins. Otherwise, when ValueNode is set and
        /// currently returns a node, a delegate wrapper is returned. Otherwise the result is TRUE.
        /// Setting null restores the derived behaviour.
        /// </summary>
        public virtual IValueWrapper<bool?> SeeMoreIsVisible
        {
            get
            {
                IValueWrapper<bool?> result = null;
                if (_isSeeMoreButtonVisible != null)
                {
                    result = _isSeeMoreButtonVisible;
                }
                else if (ValueNode != null && ValueNode() != null)
                {
                    // The lambda calls ValueNode() on each read instead of capturing the node, so
                    // later visibility changes are seen.
                    result = new DelegateValueWrapper<bool?>(
                        () => { return ValueNode().IsVisible; }
                   );
                }
                else
                    result = BooleanValueWrapper.TRUE;

                return result;
            }
            set
            {
                _isSeeMoreButtonVisible = value;
            }
        }

        /// <summary>
        /// Filled by the constructor; when non-empty it is written to the title span as
        /// data-sentencecode.
        /// </summary>
        private string SentenceCode = null;

        /// <summary>
        /// Defaults to true; when false, the whole title cell, image and text together, is left
        /// out.
        /// </summary>
        private BooleanValueWrapper _showTitle = BooleanValueWrapper.TRUE;
        public BooleanValueWrapper ShowTitle
        {
            get { return _showTitle; }
            set { _showTitle = value; }
        }

        /// <summary>
        /// Output order is a table with one row (toggle, title and header-controls cells, each
        /// optional), then the content div holding the children and a nested action div. Base
        /// children are written first.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // The class attribute is queued before RenderBeginTag because HtmlTextWriter attaches
            // pending attributes to the next tag it opens.
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "MVCViewSummaryWidgetBoxTitle");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            if (UseElevator.Value.Value)
            {
                AddCollapseControl(writer);
            }
            if (ShowTitle.Value.Value)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "MVCViewSummaryWidgetTitle");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);

                if (WidgetTitleImg != null)
                {
                    WidgetTitleImg.AddAttributes.Add(new StringValueWrapper("style"), new StringValueWrapper("vertical-align:bottom"));
                    WidgetTitleImg.Render(writer);
                    // Spacer span with id "{Id}_titlespace" separates the image from the title
                    // text.
                    MVCViewSpan span = new MVCViewSpan(null) { Id = String.Format("{0}_titlespace", Id), Text = new StringValueWrapper("&nbsp;") };
                    span.Render(writer);
                }
                MVCViewSpan elem = new MVCViewSpan(null);
                elem.Id = String.Format("{0}_title", Id);
                elem.Text = WidgetTitle;
                elem.Controller = Controller;
                if (WidgetTitleImg == null && WidgetTitleCssClass != null)
                {
                    elem.CssClass = WidgetTitleCssClass;
                }
                // Sentence values are copied only when a sentence code exists and the widget's own
                // Attributes has a non-empty data-sentencevalues entry.
                if (!string.IsNullOrEmpty(SentenceCode))
                {
                    elem.Attributes["data-sentencecode"] = SentenceCode;
                    if (Attributes.ContainsKey("data-sentencevalues") && !string.IsNullOrEmpty(Attributes["data-sentencevalues"]))
                    {
                        elem.Attributes["data-sentencevalues"] = Attributes["data-sentencevalues"];
                    }
                }
                elem.Render(writer);
                writer.RenderEndTag();
            }
            if (UserRuntimeSettingVisibilityController.Value.Value)
            {
                if (ShowContent.OnClick != null && ShowContent.OnClick.Count > 0)
                {
                    ShowContent.Controller = Controller;
                    // ShowContent shares the ContentStartsClosed wrapper, so it is visible exactly
                    // when the content starts hidden.
                    ShowContent.IsVisible = ContentStartsClosed;
                    ShowContent.Text =
                        new StringValueWrapper(Controller.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetShowText",
                            "Show"));
                    if (HeaderChildElements == null)
                    {
                        HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                    }
                    HeaderChildElements.Add(ShowContent);
                }
                if (HideContent.OnClick != null && HideContent.OnClick.Count > 0)
                {
                    HideContent.Controller = Controller;
                    // HideContent gets the opposite fixed wrapper, so only one of the show/hide
                    // pair is visible at first.
                    HideContent.IsVisible = ContentStartsClosed.Value.Value == true ?
                        BooleanValueWrapper.FALSE : BooleanValueWrapper.TRUE;
                    HideContent.Text = new StringValueWrapper(Controller.GetGlobalSentenceValue(
                        "CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetHideText",
                        "Hide"));
                    if (HeaderChildElements == null)
                    {
                        HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                    }
                    HeaderChildElements.Add(HideContent);
                }
            }
            // Nulls are skipped and a missing Controller is filled in, but unlike content
            // children, header elements are not given this widget's ViewMode.
            if (HeaderChildElements != null && HeaderChildElements.Count > 0)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "MVCViewSummaryWidgetHeaderContent");
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                foreach (MVCViewElement element in HeaderChildElements)
                {
                    if (element != null)
                    {
                        if (element.Controller == null)
                        {
                            element.Controller = Controller;
                        }
                        element.Render(writer);
                    }
                }
                writer.RenderEndTag();
            }
            // Closes the row, then the title table.
            writer.RenderEndTag();
            writer.RenderEndTag();

            writer.AddAttribute(HtmlTextWriterAttribute.Class, "MVCViewSummaryWidgetContent");
            // Print view always uses display block, so collapsed content still appears; otherwise
            // the display follows ContentStartsClosed.
            if (ContentStartsClosed.Value.Value == true &&
                ViewMode != MVCViewElementViewMode.Print)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Style, "display: none;");
            }
            else
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Style, "display: block;");
            }
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (ChildElements != null)
            {
                foreach (MVCViewElement element in ChildElements)
                {
                    if (element != null)
                    {
                        if (element.Controller == null)
                        {
                            element.Controller = Controller;
                        }
                        element.ViewMode = ViewMode;
                        element.Render(writer);
                    }
                }
            }
            // The action div is nested inside the content div, so collapsing the content hides the
            // actions too.
            writer.AddAttribute(HtmlTextWriterAttribute.Style, "text-align: right; padding-top:5px;");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            // 1-based count of the links rendered so far.
            int i = 1;
            if (OtherActions != null && OtherActions.Count > 0)
            {
                foreach (MVCViewLink link in OtherActions)
                {
                    // Given HasValue and a non-null Value, the right-hand test reduces to
                    // Value.Value == false. A link is therefore skipped only when its visibility
                    // is explicitly false; links without a visibility value are rendered.
                    if (link.IsVisible.HasValue && link.IsVisible.Value != null && (!link.IsVisible.HasValue || link.IsVisible.Value == null || link.IsVisible.Value.Value == false))
                    {
                        continue;
                    }

                    link.Render(writer);
                    // A separator follows a link when i is below the total OtherActions count
                    // (skipped links included) or a see-more button will follow. Example: links A
                    // and B plus a triggered SeeMore give "A | B | see more »".
                    if (i < OtherActions.Count || (SeeMore.OnClick != null && SeeMore.OnClick.Count > 0))
                    {
                        writer.Write("<span class=\"FenlalioBlueButton\">&nbsp;|&nbsp;</span>");
                    }
                    i++;
                }
            }
            // SeeMore's controller, CSS class and localized text are assigned here on every
            // render, replacing whatever callers set.
            if (SeeMore.OnClick != null && SeeMore.OnClick.Count > 0)
            {
                SeeMore.Controller = Controller;
                SeeMore.CssClass = "FenlalioBlueButton";
                SeeMore.Text = new StringValueWrapper(
                    Controller.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.MVCViewSummaryWidgetSeeMoreText", "see more »")
                    );
                SeeMore.Render(writer);
            }
            // Closes the action div; the next RenderEndTag closes the content div.
            writer.RenderEndTag();

            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes a cell holding a span with id "{Id}_collapse". Its class reflects the starting
        /// state, or is empty in Print view. Clicking it calls toggleSummaryWidget.
        /// </summary>
        private void AddCollapseControl(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "MVCViewSummaryWidgetBorder");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            MVCViewSpan span = new MVCViewSpan(null);
            span.Id = String.Format("{0}_collapse", Id);
            span.Text = new StringValueWrapper("&nbsp;");
            span.Controller = Controller;
            if (ViewMode == MVCViewElementViewMode.Print)
            {
                span.CssClass = "";
            }
            else if (ContentStartsClosed.Value.Value == true)
            {
                span.CssClass = "MVCViewSummaryWidgetCollapse";
            }
            else
            {
                span.CssClass = "MVCViewSummaryWidgetExpand";
            }
            // Passes the unquoted literal this as the only argument, so the client function
            // receives the clicked span.
            span.OnClick.Add(
                new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleSummaryWidget",
                    InsertThisLiteralAsFirstArgument = false,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                { 
                    new MVCViewArgument()
                    {
                        Value = 
                            new MVCViewLiteralArgumentValue("this") { AvoidCommas = true }
                    }
                        }
                        )
                }
            );
            span.Render(writer);
            writer.RenderEndTag();
        }
    }
}
