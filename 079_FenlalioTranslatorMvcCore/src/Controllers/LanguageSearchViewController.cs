/*
 * Drives a modal language picker: a search fetches a window of languages from the core service
 * into Model.Languages, and paging handlers fetch further windows only when the requested rows
 * aren't already held. Results render into one of two grids chosen by Model.CurrentPerspective,
 * each followed by a script call to rdy(). Selection handlers close the modal; single selection
 * also records the chosen code. PerformSearch carries the shared state: it reads the 1-based
 * window from Model.StartIndex and Model.EndIndex, which the search and paging actions set before
 * calling it.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;


namespace Fenlalio.Translator.Mvc.Core.Controllers
{            
    public class LanguageSearchViewController                                    : Generated.LanguageSearchViewControllerGenerated 
    {
        /// <summary>
        /// Scans the loaded rows for the first whose code equals SelectSingleElementCode, stores
        /// that code in Model.SelectedItem and closes the modal with the opener callback.
        /// </summary>
        protected override ActionResult SelectSingleInternal()
        {
            using (CreateHtmlTextWriter())
            {
                foreach (var rowSelection in Model.Languages.Value)
                {
                    if(rowSelection.Value.Code.Value == SelectSingleElementCode)
                    {
                        Model.SelectedItem.Value = rowSelection.Value.Code.Value;
                        return CloseModalAndCallOpenerCallBackAction();
                    }
                }
            }

            // No row matched, so the modal closes without the callback and SelectedItem keeps its
            // previous value.
            return CloseModal();
        }

        protected override ActionResult SelectMultipleInternal()
        {
            // Multiple selection changes no model state here; it only closes the modal and calls
            // back to the opener.
            return CloseModalAndCallOpenerCallBackAction();
        }

        //-----------------------------------------------------------------------------------

        private void PerformSearch(bool mantainPreviousValues)
        {
            using (CoreServiceClient client = new CoreServiceClient())
            {
                LanguageSearchQueryResponseMessage response = new LanguageSearchQueryResponseMessage();
                // The request carries the current user context along with the query parameters set
                // below.
                LanguageSearchQueryRequestMessage request = new LanguageSearchQueryRequestMessage(CurrentUserContext);
                request.QueryParameters = new LanguageSearchQueryQueryParametersDataContract();
                LanguageSearchQueryQueryParametersDataContract paramDc = request.QueryParameters;

                // The window is 1-based: search sets it to 1 through the page size, and the paging
                // actions add one to their indices.
                paramDc.StartIdx = Model.StartIndex.Value;
                paramDc.EndIdx = Model.EndIndex.Value;
                // Wraps the search text in percent signs on both sides; for the input "en" the
                // parameter becomes "%en%".
                paramDc.QuickSearch = "%" + (string)Model.SearchInputText + "%";

                response = client.LanguageSearchQuery(request);

                // With false, the held rows are replaced by a collection built from this response
                // alone.
                if (!mantainPreviousValues)
                {
                    Model.Languages.Value = CoreModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    // The existing collection is passed in and the return value is not assigned,
                    // so Model.Languages keeps the same collection and the rows already fetched.
                    CoreModelsAdapter.Transform(Model.Languages.Value, response.QueryResult);
                }

            }
        }

        //-----------------------------------------------------------------------------------

        protected override ActionResult SearchInternal()
        {
            // Stores the trimmed input so PerformSearch and later paging requests reuse the same
            // term.
            Model.SearchInputText.Value = (string)new StringValueNode(SearchInputText.Trim());

            // A new search always restarts at the first window, covering rows 1 through
            // DefaultGridPageSize.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = CommonSettings.DefaultGridPageSize;

            // Passes false because rows from an earlier term must not be mixed with the new
            // results.
            PerformSearch(false);
            // Shows page 0 in whichever grid the current perspective selects.
            RefreshResultsGrid(0);

            return new EmptyResult();
        }

        //-----------------------------------------------------------------------------------

        public ActionResult ChangePagingStyle()
        {
            // Toggles between the two styles; any other stored value, including no value, switches
            // to GRADUAL_BIND.
            if(((int)PaginatorStyleType.GRADUAL_BIND) == Model.CurrentPagingStyle.Value)
            {
                Model.CurrentPagingStyle.Value = (int) PaginatorStyleType.NUMBERED;
            }
            else
            {
                Model.CurrentPagingStyle.Value = (int) PaginatorStyleType.GRADUAL_BIND;
            }

            // Re-renders from page 0 using the rows already held; no service call is made.
            RefreshResultsGrid(0);

            return new EmptyResult();
        }

        //-----------------------------------------------------------------------------------

        /// <summary>
        /// Refreshes the selected grid, in accordance with the perspective.
        /// </summary>
        /// <param name="pageNumber">The current page number.</param>
        private void RefreshResultsGrid(int pageNumber)
        {
            // Perspectives other than Single and Multiple render nothing.
            switch (Model.CurrentPerspective)
            {
                case LanguageSearchViewPerspectiveEnum.Single:
                    RefreshSingleSelectResultsGrid(pageNumber);
                    break;
                case LanguageSearchViewPerspectiveEnum.Multiple:
                    RefreshMultipleSelectResultsGrid(pageNumber);
                    break;
            }
        }

        //-----------------------------------------------------------------------------------

        protected override ActionResult SingleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Fetches from the service when model storage is disabled, or when the requested window
            // reaches past the rows already held and past the last fetched end index; otherwise the
            // page is served from Model.Languages. Because && binds tighter than ||, a null
            // Languages alone forces a fetch.
            if(Model.Languages == null || !ModelStorageEnabled || endIdx > Model.Languages.Value.ChildNodesCount && endIdx > Model.EndIndex.Value.Value)
            {
                // Converts the requested indices to the 1-based window; startIdx 10 and endIdx 19
                // give rows 11 to 20.
                Model.StartIndex.Value = startIdx + 1;
                Model.EndIndex.Value = endIdx + 1;

                // With model storage enabled the new rows are added to those held; otherwise they
                // replace them.
                PerformSearch(ModelStorageEnabled);
            }

            RefreshSingleSelectResultsGrid(pageNumber);

            return new EmptyResult();
        }

        //-----------------------------------------------------------------------------------

        private void RefreshSingleSelectResultsGrid(int pageNumber)
        {
            // Records the page number, then rebuilds the grid element before applying paging
            // settings to it.
            Model.PageNumber.Value = pageNumber;
            InitializeSingleSelectResultsElement();
            // The stored paging style is applied only when set; otherwise the grid keeps the style
            // it was initialized with.
            if (Model.CurrentPagingStyle.HasValue)
            {
                _grdSingleSelectResults.SetCurrentPagingStyle((PaginatorStyleType)Model.CurrentPagingStyle.Value.Value);
            }

            // The page is set only when the grid has an active paginator to receive it.
            if (Model.PageNumber.Value.HasValue && _grdSingleSelectResults.ActivePaginator != null)
            {
                _grdSingleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _grdSingleSelectResults.Render(tw);
                // The rdy() call is written after the grid markup into the same response.
                tw.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
        }

        //-----------------------------------------------------------------------------------

        protected override ActionResult MultipleSelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Same fetch rule as the single-select grid: query when model storage is disabled, or
            // when the window passes both the held rows and the last fetched end index.
            if (Model.Languages == null || !ModelStorageEnabled || endIdx > Model.Languages.Value.ChildNodesCount && endIdx > Model.EndIndex.Value.Value)
            {
                // Same 1-based conversion as the single-select handler.
                Model.StartIndex.Value = startIdx + 1;
                Model.EndIndex.Value = endIdx + 1;
                
                // Merges into the held rows when model storage is enabled, replaces them
                // otherwise.
                PerformSearch(ModelStorageEnabled);
            }

            RefreshMultipleSelectResultsGrid(pageNumber);

            return new EmptyResult();
        }

        //-----------------------------------------------------------------------------------

        private void RefreshMultipleSelectResultsGrid(int pageNumber)
        {
            // Mirrors the single-select refresh, but targets the multiple-select grid.
            Model.PageNumber.Value = pageNumber;
            InitializeMultipleSelectResultsElement();
            if (Model.CurrentPagingStyle.HasValue)
            {
                _grdMultipleSelectResults.SetCurrentPagingStyle((PaginatorStyleType)Model.CurrentPagingStyle.Value.Value);
            }

            if (Model.PageNumber.Value.HasValue && _grdMultipleSelectResults.ActivePaginator != null)
            {
                _grdMultipleSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }

            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                _grdMultipleSelectResults.Render(tw);
                // The rdy() call follows the grid markup, as in the single-select refresh.
                tw.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
        }

        //-----------------------------------------------------------------------------------

        protected override ActionResult SingleInternal()
        {
            // Passes through to the generated base behaviour unchanged.
            return base.SingleInternal();
        }

        protected override ActionResult MultipleInternal()
        {
            // Passes through to the generated base behaviour unchanged.
            return base.MultipleInternal();
        }

        //-----------------------------------------------------------------------------------
    }
}
