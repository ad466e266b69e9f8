/*
 * Builds search requests from the model's criteria, runs them through the core search service or
 * the query builder service, stores the results in the model and writes grid, title and widget
 * fragments straight to the HTTP response. FillQueryParameters turns the model's search criteria
 * into the parameter contract used by both the init request and PerformSearch. The refresh methods
 * depend on order: set the page number, make sure the form elements exist, apply grid state, then
 * render. Page sizes come from the DefaultGridPageSize app setting.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel>
	{

        /// <summary>
        /// Fills the init request with the current perspective, user, screen code and a search
        /// parameter contract built from the model. The init action name is set only when the
        /// model's init action is Index; otherwise it stays unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitGroupLanguageManagementModelRequestMessage req)
        {
            req.InitialSearchParameters = new SentenceGroupIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            // Runs after the contract is created so FillQueryParameters has a target. This also
            // gives the initial search the same defaults as PerformSearch, such as StartIdx 1.
            FillQueryParameters(req.InitialSearchParameters);
            if (Model.InitAction == GroupLanguageManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = GroupLanguageManagementInitActionEnum.Index.ToString();
            }
        }

		/// <summary>
		/// A paging style other than NUMBERED or GRADUAL_BIND leaves the grid's style unchanged.
		/// Page and size are applied only when the model holds a page number and the grid has an
		/// active paginator.
		/// </summary>
		public virtual void SetGridState()
        {
            // set the paging style of the grid GrdResultList
            if ((Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED))
            {
			    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND)
            {
			    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            
            // set the current page and the active page size
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size always comes from configuration, not the model. Int32.Parse throws
                // if the setting is missing or not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Returns the folder selected in the perspective folders, or null when
        /// GetPerpectiveFoldersSelectedItem yields none.
        /// </summary>
        private PerpectiveFoldersEnum? GetCurrentPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }

        /// <summary>
        /// Same steps as SetGridState, applied to the custom query result grid instead of the main
        /// result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // set the paging style of the grid GrdResultList
            if ((Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED))
            {
			    _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND)
            {
			    _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            
            // set the current page and the active page size
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Gives each of the four title spans a new text wrapper, replacing whatever text they
        /// held.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        /// <summary>
        /// Writes the title row cell and the search friendly text, in that order, directly into the
        /// response output.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlWriter);
            }
        }

        /// <summary>
        /// Marks the search as executed even when the parameters fail validation and no service
        /// call is made. In that case MatchingResult keeps its previous value.
        /// </summary>
        public virtual void PerformSearch(Boolean mantainPreviousValues)
        {
            // set that the search has been executed
            this.Model.SearchExecuted.Value = true;

            using(CoreServiceClient client = new CoreServiceClient())
            {
                CustomListDataContract<SentenceGroupIndexedSearchQueryResultSetDataContract> result = null;

                SentenceGroupIndexedSearchRequestMessage request = new SentenceGroupIndexedSearchRequestMessage(UserContext.CurrentUserContext);

                // fill the search query parameters data contract
                request.QueryParameters = new SentenceGroupIndexedSearchQueryParametersDataContract();
                this.FillQueryParameters(request.QueryParameters);

                if (ValidateSearchParameters(request.QueryParameters))
                {
                    SentenceGroupIndexedSearchResponseMessage response = client.SentenceGroupIndexedSearch(request);
                    result = response.QueryResult;

                    // With mantainPreviousValues false, the adapter gets null as its existing
                    // list. Otherwise it gets the model's current MatchingResult together with the
                    // new result set.
                    if (mantainPreviousValues == false)
                        this.Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(null, result);
                    else
                        this.Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.MatchingResult.Value, result);
                }
            }
        }

        /// <summary>
        /// Requires SelectedFolder to hold a query, because its result columns and SQL text drive
        /// the request. The chosen columns are stored in the model before the call.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                request.HasPagingLogic = true;
                // StartIndex and EndIndex must hold values here; reading .Value.Value on an empty
                // nullable throws InvalidOperationException.
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;

                ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
                
                // The list returned by the adapter is stored as the CustomQueryResult value.
                this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }

        /// <summary>
        /// Returns false only when a positive minimum length is configured and the words fail it.
        /// Example with a minimum of 3: advanced shown and "ab" gives false; advanced shown with no
        /// words gives true; advanced hidden with no words gives false. A minimum of 0 or less
        /// always gives true.
        /// </summary>
        protected virtual Boolean ValidateSearchModel()
        {
            // validate the minimum number of characters on the quick search if it's configured to do so
            if ((CommonSettings.SimpleSearchMinCharacters > 0) &&
                ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                    this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
                (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                        this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
                return false;

            return true;
        }

        /// <summary>
        /// Only the AllWords2Search assignment depends on the check below. The folder/advanced
        /// block, the order and the index defaults run every time.
        /// </summary>
        protected virtual void FillQueryParameters(SentenceGroupIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

                // Code and GroupType are sent only when a folder is selected or the advanced
                // parameters are explicitly shown. Otherwise they are left as the contract created
                // them.
                if (this.Model.SelectedFolder.HasValue ||
                    (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value == true))
                {
                 
                    // The code is trimmed and wrapped in percent signs, so " ab1 " becomes
                    // "%ab1%".
                    if (this.Model.SearchCriteria.Value.Code.HasValue)
                        queryPrms.Code = String.Format("%{0}%", this.Model.SearchCriteria.Value.Code.Value.Trim());

                    queryPrms.GroupType = this.Model.SearchCriteria.Value.GroupType.Value;
                
                
                }

                queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

                // A StartIndex that has a value but whose inner value is null sends a null
                // StartIdx. An absent StartIndex defaults to 1.
                if (this.Model.StartIndex.HasValue)
                {
                    queryPrms.StartIdx = this.Model.StartIndex.Value != null ? (Int64?)this.Model.StartIndex.Value.Value : null;
                }
                else
                {
                    queryPrms.StartIdx = 1;
                }

                // An absent EndIndex defaults to the configured page size. With
                // DefaultGridPageSize 20 and no indices, the range sent is 1 to 20.
                if (this.Model.EndIndex.HasValue)
                {
                    queryPrms.EndIdx = this.Model.EndIndex.Value != null ? (Int64?)this.Model.EndIndex.Value.Value : null;
                }
                else
                {
                    queryPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                }
        }
        
        /// <summary>
        /// refreshes the Matching Result Grid returning only the fields that were updated
        /// </summary>
        /// <param name="pageNumber">the page number</param>
        public virtual void RefreshMatchingResultsGrid(Int32 pageNumber)
        {
            // update the current context url
            this.UpdateCurrentContextUrl();

            // update the page number
            this.Model.PageNumber.Value = pageNumber;

            // initialize the fields
            InitializeFieldsPartial();

            // set the grid state
            SetGridState();

            // Renders the grid title and the result grid as the response body. By this point the
            // page number is in the model and SetGridState has pushed it to the paginator.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // write the grid
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(htmlWriter);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(htmlWriter);
            }
        }

        /// <summary>
        /// refreshes the Custom Search Grid returning only the fields that were updated
        /// </summary>
        public virtual void RefreshCustomSearchGrid(Int32 pageNumber)
        {
            // update the current context url
            this.UpdateCurrentContextUrl();

            // update the page number
            this.Model.PageNumber.Value = pageNumber;

            // initialize the fields
            InitializeFieldsPartial();

            // set the grid state
            this.SetCustomSearchGridState();

            // Renders only the custom query grid, after SetCustomSearchGridState has applied the
            // page number set above.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // write the grid
                this._grdCustomQueryResultGrid.Render(htmlWriter);
            }
        }

        /// <summary>
        /// resets the search widget values
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // the update sequence is an actually written
            this.UpdateSearchWidget();

            // we can write the search widget
            this.WriteSearchWidget();
        }

        /// <summary>
        /// updates the search widget values
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value; .Value.Value throws when it is null.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        /// <summary>
        /// Builds the form elements only when the form is still null, so repeated refreshes reuse
        /// the existing elements instead of rebuilding them.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        /// <summary>
        /// write the initialized fields partial
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // Renders the whole form table. InitializeFieldsPartial must have run first, or the
            // form is null.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(htmlWriter);
            }
        }
        
        /// <summary>
        /// writes the search widget
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            // Renders the widget with the state UpdateSearchWidget last gave it. ResetSearchWidget
            // relies on this by updating before writing.
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(htmlWriter);
            }
        }

    }
}
