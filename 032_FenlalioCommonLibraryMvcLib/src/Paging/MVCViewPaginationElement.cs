/*
 * Defines the common pagination element, which adds the EventKey that every pager's buttons post
 * back, and the gradual pager. The gradual pager renders at most one table row with a single "More
 * Items" link, and only while pages remain after the current one. Clicking the link posts to the
 * controller's "PageChanged" action via Ajax with the event, data and context keys and the next
 * zero-based page. The gradual go-to-page handler then processes that postback.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    public class MVCViewPaginationElement : MVCViewElement
    {
        /// <summary>
        /// Must be set before any button is built; CreateButton throws InvalidOperationException
        /// when it is null or empty.
        /// </summary>
        public string EventKey { get; set; }

        public MVCViewPaginationElement(string sentenceCode = null)
            : base(sentenceCode)
        {
        }
    }

    public class MVCViewGradualPaginationElement : MVCViewPaginationElement
    {
        private static readonly IntValueWrapper _defaultNumberOfPagesToShow = new IntValueWrapper(10);

        public MVCViewGradualPaginationElement()
            : base()
        {
        }

        public MVCViewGradualPaginationElementData Data { get; set; }

        protected override string TagName
        {
            get { return "table"; }
        }

        protected override bool HasChildren
        {
            get { return true; }
        }

        protected override string DefaultCssClass
        {
            get
            {
                return "FenlalioGradualPaginator";
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Example: with 5 pages and CurrentPageNumber 3 the link is rendered (5 > 4); on page
            // 4 nothing is written and the data is not added to the model.
            if (Data.GetNumberOfPages() > (Data.CurrentPageNumber + 1))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);

                WriteBeginPaginationCell(writer);
                // The text is read through GetGlobalSentenceValue with the key and "More Items";
                // the link requests CurrentPageNumber + 1.
                MVCViewLink moreItems = CreateButton(Data.CurrentPageNumber, Controller.GetGlobalSentenceValue("Global.MvcResources.GradualBindPaginatorMoreItems", "More Items"), Data.CurrentPageNumber + 1);
                moreItems.Render(writer);
                writer.RenderEndTag();
                // Closes the cell, then the row.
                writer.RenderEndTag();


                Controller.UntypedModel.AddElementData(this.ClientId, this.Data);
            }
        }

        private static void WriteBeginPaginationCell(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorPage");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
        }

        private MVCViewLink CreateButton(int i, string buttonText, int realPageNumber)
        {
            MVCViewLink result = new MVCViewLink()
            {
                Id = String.Format("{0}_goToPage_{1}", this.Id, i),
                Text = new StringValueWrapper(buttonText),
                CssClass = "FenlalioGradualPaginatorButton",
                Controller = Controller
            };

            if (string.IsNullOrEmpty(this.EventKey))
            {
                throw new System.InvalidOperationException("The EventKey must be set!");
            }

            // Reading INSTANCE runs the gradual handler's static constructor first, so the handler
            // exists for the trigger.
            MVCControllerBase.AddElementEvent(MVCViewGradualPaginationElementGoToPageEventHandler.INSTANCE);

            MVCViewElementPostBackTrigger trigger = new MVCViewElementPostBackTrigger()
            {
                AreaName = Controller.AreaName,
                ControllerName = Controller.ControllerName,
                ActionName = "PageChanged",
                CommandArguments = new StringValueWrapper(this.CreatePostBackArguments(realPageNumber)),
                UseAjax = true
            };

            result.OnClick.Add(trigger);

            return result;
        }

        /// <summary>
        /// Uses the same format as the numbered pager, for example
        /// "EventKey=e&amp;DataKey=d&amp;ContextKey=c&amp;page=2"; the gradual data's UpdateInfo
        /// needs exactly one argument name containing "page".
        /// </summary>
        private string CreatePostBackArguments(int pageNumber)
        {
            String result = String.Empty;
            result += String.Format("EventKey={0}", EventKey);
            result += String.Format("&DataKey={0}", this.DataKey);
            result += String.Format("&ContextKey={0}", this.ContextKey);
            result += String.Format("&page={0}", pageNumber);

            return result;
        }
    }
}
