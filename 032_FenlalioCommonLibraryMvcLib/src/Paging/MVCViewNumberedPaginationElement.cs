/*
 * Renders a numbered pager as a single table row. The row holds a window of page-number buttons
 * around the current page, with first and previous buttons when the window does not start at page
 * 1 and next and last buttons when it does not reach the last page. The current page is shown as
 * plain text and every other entry as a button. Clicking a button posts to the controller's
 * "PageChanged" action via Ajax, carrying the event, data and context keys plus the zero-based
 * target page. Page counts and the current page come from the attached Data, which is then stored
 * in the controller's model.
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
    public class MVCViewNumberedPaginationElement : MVCViewPaginationElement
    {
        /// <summary>
        /// Shared default of 10 visible page numbers, also restored when the property is set to
        /// null.
        /// </summary>
        private static readonly IntValueWrapper _defaultNumberOfPagesToShow = new IntValueWrapper(10);

        private IValueWrapper<int?> _numberOfPagesToShow = _defaultNumberOfPagesToShow;

        public MVCViewNumberedPaginationElement()
            : base()
        {
        }

        public IValueWrapper<int?> NumberOfPagesToShow
        {
            get
            {
                return this._numberOfPagesToShow;
            }
            set
            {
                if (value == null)
                {
                    this._numberOfPagesToShow = _defaultNumberOfPagesToShow;
                }
                else
                {
                    this._numberOfPagesToShow = value;
                }
            }
        }

        public MVCViewNumberedPaginationElementData Data { get; set; }

        protected override string TagName
        {
            get { return "table"; }
        }

        protected override bool HasChildren
        {
            get { return true; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioNumberedPaginator");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            int idx = 0;
            // The wrapped int? must hold a value; reading Value of an empty Nullable throws
            // InvalidOperationException.
            int steps = this.NumberOfPagesToShow.Value.Value;
            int numberOfPages = this.Data.GetNumberOfPages();
            // Data stores zero-based pages, while the window math below works on one-based display
            // numbers.
            int currentPageOnPagination = this.Data.CurrentPageNumber + 1;
            int limitLeft = 1;
            int limitRight = 1;

            // A window is needed only when there are more pages than buttons; otherwise pages 1 to
            // numberOfPages are all shown, and none at all when there are no records.
            if (numberOfPages > steps)
            {
                int half = numberOfPages / 2;

                int stepsHalved = steps / 2;
                // First half: with 10 steps and 30 pages, display page 3 gives -2..8, shifted
                // right to 1..10; display page 8 gives 3..13, trimmed to 3..12 so exactly 10
                // buttons show.
                if (currentPageOnPagination < half)
                {
                    limitLeft = currentPageOnPagination - stepsHalved;
                    limitRight = currentPageOnPagination + stepsHalved;

                    if (limitLeft < 1)
                    {
                        //We add the difference to the right hand side
                        limitRight += (limitLeft * -1);
                        limitLeft = 1;
                    }

                    if ((limitRight - limitLeft) == steps)
                    {
                        //We have the correct number of steps
                        //Reduce by one
                        limitRight--;
                    }
                }
                else
                {
                    // Second half: with 10 steps and 30 pages, display page 20 gives 15..24; page
                    // 29 gives 24..33, slid left by 3 to 21..30 so the window ends at the last
                    // page.
                    limitRight = currentPageOnPagination + stepsHalved - 1;
                    limitLeft = currentPageOnPagination - stepsHalved;

                    if (limitRight > numberOfPages)
                    {
                        limitLeft -= (limitRight - numberOfPages);
                        limitRight = numberOfPages;
                    }
                }
            }
            else
            {
                limitRight = numberOfPages;
            }

            // Edge buttons come in pairs: first and previous appear together whenever page 1 lies
            // outside the window, and next and last whenever the last page does.
            bool needsLeftButtons = limitLeft > 1;
            bool needsRightButtons = limitRight < numberOfPages;

            if (needsLeftButtons)
            {
                WriteBeginPaginationCell(writer);
                MVCViewButton leftOne = this.CreateButton(1, "|<", 0);
                leftOne.Render(writer);

                writer.RenderEndTag();

                WriteBeginPaginationCell(writer);
                // Targets the previous page (zero-based CurrentPageNumber - 1), while its element
                // id uses CurrentPageNumber.
                MVCViewButton leftTwo = this.CreateButton(currentPageOnPagination - 1, "<<", currentPageOnPagination - 2);
                leftTwo.Render(writer);

                writer.RenderEndTag();
            }

            for (idx = limitLeft; idx <= limitRight; idx++)
            {
                int currentIdx = idx - 1;
                // currentIdx turns the one-based display number back into the zero-based page,
                // both for this comparison and for the value posted.
                if (currentIdx == this.Data.CurrentPageNumber)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorSelectedPage");
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);

                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                    writer.Write(idx.ToString());
                    writer.RenderEndTag();

                    writer.RenderEndTag();


                }
                else
                {
                    WriteBeginPaginationCell(writer);
                    MVCViewButton btn = this.CreateButton(idx, idx.ToString(), currentIdx);
                    btn.Render(writer);
                    writer.RenderEndTag();
                }
            }

            if (needsRightButtons)
            {
                WriteBeginPaginationCell(writer);
                // Targets the next page; its zero-based number equals the current one-based
                // display number.
                MVCViewButton rightOne = this.CreateButton(currentPageOnPagination + 1, ">>", currentPageOnPagination);
                rightOne.Render(writer);

                writer.RenderEndTag();

                WriteBeginPaginationCell(writer);
                // Last page, zero-based numberOfPages - 1.
                MVCViewButton rightTwo = this.CreateButton(numberOfPages, ">|", numberOfPages - 1);
                rightTwo.Render(writer);

                writer.RenderEndTag();
            }

            writer.RenderEndTag();

            // Runs only after the whole row has been written; the data is added under this
            // element's ClientId.
            Controller.UntypedModel.AddElementData(this.ClientId, this.Data);
        }

        private static void WriteBeginPaginationCell(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorPage");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
        }

        /// <summary>
        /// Builds one pager button. i only feeds the element id, and realPageNumber is the
        /// zero-based page posted back. Throws InvalidOperationException when EventKey is null or
        /// empty, so EventKey must be set before rendering.
        /// </summary>
        private MVCViewButton CreateButton(int i, String buttonText, int realPageNumber)
        {
            MVCViewButton result = new MVCViewButton()
            {
                Id = String.Format("{0}_goToPage_{1}", this.Id, i),
                Text = new StringValueWrapper(buttonText),
                CssClass = "FenlalioNumberedPaginatorButton",
                Controller = Controller
            };

            if (String.IsNullOrEmpty(this.EventKey))
            {
                throw new System.InvalidOperationException("The EventKey must be set!");
            }

            // Reading INSTANCE runs the handler's static constructor on first use, so the handler
            // exists before the trigger can post to it.
            MVCControllerBase.AddElementEvent(MVCViewNumberedPaginationElementGoToPageEventHandler.INSTANCE);

            MVCViewElementPostBackTrigger trigger = new MVCViewElementPostBackTrigger()
            {
                AreaName = this.Controller.AreaName,
                ControllerName = this.Controller.ControllerName,
                ActionName = "PageChanged",
                CommandArguments = new StringValueWrapper(this.CreatePostBackArguments(realPageNumber)),
                UseAjax = true
            };

            result.OnClick.Add(trigger);

            return result;
        }

        /// <summary>
        /// Example: EventKey "e", DataKey "d", ContextKey "c" and page 4 give
        /// "EventKey=e&amp;DataKey=d&amp;ContextKey=c&amp;page=4"; the data's UpdateInfo later
        /// picks out the argument whose name contains "page".
        /// </summary>
        private String CreatePostBackArguments(int pageNumber)
        {
            String result = String.Empty;
            result += String.Format("EventKey={0}", this.EventKey);
            result += String.Format("&DataKey={0}", this.DataKey);
            result += String.Format("&ContextKey={0}", this.ContextKey);
            result += String.Format("&page={0}", pageNumber);

            return result;
        }
    }
}
