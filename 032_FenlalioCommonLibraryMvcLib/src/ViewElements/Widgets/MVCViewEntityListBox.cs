/*
 * Renders a paged list of entities as nested divs holding an optional context menu, an optional
 * search bar, one numbered table per entry and an optional paginator. The entries are not stored
 * here: on each render WriteChildren asks ElementCreator to build them, and the creator reads
 * ActivePaginator to choose which slice of the data to turn into entries. StartIndex is shared
 * state between renders, because it gives the first row number and is advanced once per entry
 * written. The active paginator falls back to the first one in Paginators when none is set
 * explicitly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
	public class MVCViewEntityListBox : MVCViewElement, IMVCViewPaginatedElement
	{
        private List<IMVCViewPaginator> _paginators = new List<IMVCViewPaginator>();
        private IMVCViewPaginator _activePaginator = null;
        private IMVCViewEntityListBoxElementsCreator _renderer = null;

        /// <summary>
        /// The number shown on a row is StartIndex + 1, and WriteChildren increments this property
        /// after each entry without resetting it. For example, StartIndex 10 with three entries
        /// shows "11.", "12." and "13." and leaves the value at 13, so a second render of the same
        /// instance continues from there.
        /// </summary>
        public int StartIndex { get; set; }
        
        public bool ShowSearch { get; set; }

        public bool ShowPaginator { get; set; }
        
        public bool ShowMenu { get; set; }

        public MVCViewTextBox SearchTextBox { get; set; }

        public MVCViewButton SearchButton { get; set; }

        public MVCViewImage SearchResetImage { get; set; }

        public MVCViewContextMenu Menu { get; set; }

        public string SentenceCode { get; set; }

        protected override string TagName
        {
            get { return "div"; }
        }

        public IMVCViewEntityListBoxElementsCreator ElementCreator
        {
            get { return _renderer; }
            set { _renderer = value; }
        }

        public List<IMVCViewPaginator> Paginators
        {
            get { return _paginators; }
        }

        /// <summary>
        /// An explicitly assigned paginator wins; otherwise the first entry of Paginators is used,
        /// or null when the list is empty.
        /// </summary>
        public IMVCViewPaginator ActivePaginator
        {
            get
            {
                if (_activePaginator == null)
                {
                    return Paginators.FirstOrDefault();
                }
                else
                    return _activePaginator;
            }
            set { _activePaginator = value; }
        }
		
		public MVCViewEntityListBox(string sentenceCode = null) : base (sentenceCode)
		{
			this.SentenceCode = sentenceCode;
		}

        /// <summary>
        /// Sets the current paginator for the requested style type. This type mustalready have a paginator
        /// created.
        /// </summary>
        /// <param name="style">the style type</param>
        public void SetCurrentPagingStyle(PaginatorStyleType style)
        {
            // Only PREVIOUS_NEXT is handled, so other styles leave the current choice unchanged.
            // If no previous/next paginator has been added, Find returns null, which clears the
            // explicit choice and lets the getter fall back to the first paginator.
            if (style == PaginatorStyleType.PREVIOUS_NEXT)
            {
                this.ActivePaginator = Paginators.Find(p => p is MVCViewPreviousNextPaginator);
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write("<div>");
            writer.Write("<div class=\"BoxWrapperArea\">");
            // Without an element creator only the two wrapper divs are written, with no menu,
            // search bar, rows or paginator.
            if (ElementCreator != null)
            {
                CustomList<MVCViewEntityListBoxElement> elements = ElementCreator.CreateElements(this);

                // Menu is dereferenced without a null check, so it must be assigned whenever
                // ShowMenu is true. Its CSS classes are overwritten on every render, so values set
                // by the caller do not survive.
                if (ShowMenu)
                {
                    Menu.CssClass = "ContextMenu4";
                    Menu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
                    Menu.MenuButtonCssClass = "ContextMenuButton";
                    Menu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

                    // The data-sentencecode attribute is added only for a non-empty sentence code.
                    if (!string.IsNullOrEmpty(SentenceCode))
                    {
                        Menu.Attributes["data-sentencecode"] = SentenceCode;
                    }
                    Menu.Render(writer);
                }

                // SearchTextBox and SearchButton are used without null checks when ShowSearch is
                // true. SearchResetImage is also needed whenever the box holds text.
                if (ShowSearch)
                {
                    writer.Write("<table class=\"MainColor1 Width100\"><tr><td>");
                    writer.Write("<div class=\"Width100\">");
                    SearchTextBox.Render(writer);
                    // The reset image appears only when the text box wraps a non-empty string, so
                    // an empty search shows no reset control.
                    if (SearchTextBox.Value != null && SearchTextBox.Value.Value != null && !String.IsNullOrEmpty(SearchTextBox.Value.Value))
                    {
                        SearchResetImage.Render(writer);
                    }
                    writer.Write("</div>");
                    writer.Write("</td><td >");
                    this.SearchButton.CssClass = "SearchWidgetItem";
                    this.SearchButton.Render(writer);
                    writer.Write("</td></tr></table>");
                }

                if (elements.Count > 0)
                {
                    foreach (MVCViewEntityListBoxElement element in elements)
                    {
                        // Each entry gets its own table: a 4% column with the running number and a
                        // 90% column with the entry's markup.
                        writer.Write("<table class=\"Width100 MainColor3\"><tr><td style=\"width:4%\"><span style=\"margin-left:2px;color:#666666\">" + (StartIndex + 1) + ".</span></td>");
                        writer.Write("<td style=\"width:90%\">");
                        element.Render(writer);
                        writer.Write("</td></tr></table>");

                        this.StartIndex++;
                    }
                }
                else
                {
                    // With no entries, a localized global sentence is written in place of the
                    // rows, with "No items found..." as its fallback text.
                    writer.Write(Controller.GetGlobalSentenceValue("Global.MvcResources.GridEmptyResultMessage", "No items found..."));
                }

                // The paginator is written only when it is switched on, resolves to a non-null
                // instance and agrees to render itself. Its container id is this element's Id
                // followed by "_paginator". The controller is copied onto the paginator first so
                // that it renders against the same controller as the list.
                if (ShowPaginator && this.ActivePaginator != null && this.ActivePaginator.ShouldRender())
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("{0}_paginator", Id));
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorContainer");
                    writer.RenderBeginTag(HtmlTextWriterTag.Div);
                    this.ActivePaginator.Controller = this.Controller;
                    this.ActivePaginator.Render(writer);
                    writer.RenderEndTag();
                }
            }
            writer.Write("</div></div>");
        }
	}
}
