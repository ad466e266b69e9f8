/*
 * Renders a grid paginator whose numbered buttons switch pages on the client by calling the
 * NumberedPaginatorGridGoToPage script, while only the more-items button goes back to the server
 * through AddTrigger. EndDisplayIndex is always DataSourceCount, so rows for every loaded page are
 * emitted and the script is given the page to show; a script call for the starting page is written
 * after the buttons.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public class MVCViewNumberedPaginatorGrid : MvcViewPaginatorGrid
    {
        private bool _renderEntireDataSource;
        private string _moreItemsText;

        public MVCViewNumberedPaginatorGrid(int dataSourceCount, bool dataSourceHasMoreItems, MVCViewElement parent)
            : base(dataSourceCount, dataSourceHasMoreItems, parent, null)
        {
            this.CssClass = "FenlalioNumberedPaginator";
        }

        public override int StartDisplayIndex
        {
            get
            {
                // With model storage on a grid parent, rendering starts at the current page's
                // first row; otherwise it starts at 0.
                if (Parent is IMVCViewGrid && Parent.Controller.ModelStorageEnabled)
                {
                    return this.PageSize * CurrentPage;
                }
                return 0;
            }
        }

        public override int EndDisplayIndex
        {
            get
            {
                return DataSourceCount;
            }
        }

        public bool RenderEntireDataSource
        {
            get { return _renderEntireDataSource; }
            set { _renderEntireDataSource = value; }
        }

        /// <summary>
        /// Used instead of CurrentPage as the starting page when RenderEntireDataSource is true.
        /// </summary>
        public int JavascriptCurrentPage { get; set; }

        public string MoreItemsText
        {
            get
            {
                if (String.IsNullOrEmpty(_moreItemsText))
                {
                    return Controller.GetGlobalSentenceValue("Global.MvcResources.NumberedPaginatorMoreItems", "...");
                }
                return _moreItemsText;
            }
            set
            {
                _moreItemsText = value;
            }
        }


        private string ScriptToShowPage(int pageNumber)
        {
            // E.g. ClientId g, page 2, PageSize 10 and 4 pages give
            // NumberedPaginatorGridGoToPage('g', 2, 10, 3); the last argument is the last page
            // index.
            return String.Format("NumberedPaginatorGridGoToPage('{0}', {1}, {2}, {3});", ClientId, pageNumber, PageSize, (NumberOfPages - 1));
        }

        private MVCViewButton RenderButton(HtmlTextWriter writer, int pageNumber, string name, string label, bool addPostBackTrigger = false, bool addClickSideTrigger = false)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorPage");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);

            MVCViewButton button = new MVCViewButton
            {
                Id = String.Format("{0}_goToPage_{1}", Id, name),
                Text = new StringValueWrapper(label),
                CssClass = "FenlalioNumberedPaginatorButton",
                Controller = this.Controller
            };
            // A server trigger takes precedence over the client script; with both flags false no
            // trigger is added here.
            if (addPostBackTrigger == true)
            {
                AddTrigger(pageNumber, button);
            }
            else if (addClickSideTrigger == true)
            {

                MVCViewElementJavascriptTrigger scriptTrigger = new MVCViewElementJavascriptTrigger();

                scriptTrigger.Javascript = ScriptToShowPage(pageNumber);

                button.OnClick.Add(scriptTrigger);
            }

            button.Render(writer);
            writer.RenderEndTag();

            return button;
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            int pageNumber = CurrentPage;
            if (RenderEntireDataSource == true) { pageNumber = JavascriptCurrentPage; } 

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            // Previous and Next target pageNumber - 1 and pageNumber + 1 and pass neither flag.
            RenderButton(writer, pageNumber - 1, "Previous", "«");

            for (int i = 0; i < NumberOfPages; i++)
            {
                RenderButton(writer, i, i.ToString(), (i + 1).ToString(), false, true);
            }

            // More items targets page NumberOfPages, the one just after the last numbered page,
            // through a server trigger.
            if (DataSourceHasMoreItems == true) { RenderButton(writer, NumberOfPages, "MoreItems", MoreItemsText, true); }

            RenderButton(writer, pageNumber + 1, "Next", "»");

            // Writes the script call for the starting page after the buttons.
            Controller.WriteScript(ScriptToShowPage(pageNumber), writer);

            writer.RenderEndTag();


        }

    }
}
