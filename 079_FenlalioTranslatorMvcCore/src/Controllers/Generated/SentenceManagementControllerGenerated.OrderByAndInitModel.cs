namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web;
    using System.Configuration;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;




    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;


    using Fenlalio.Translator.Services.Contracts.Core;


    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
	{
		#region Artifact GET Actions
        
		private void ResetCustomFolderManagement()
		{
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The window size comes from the DefaultGridPageSize app setting; a missing or
            // non-numeric value makes int.Parse throw.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
 			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
 
 			// The search runs against the emptied result and reset window, so it starts at the
 			// first page of the default size.
 			PerformCustomSearch();
			
			// The flag is cleared after the search so the screen still shows the custom folder as
			// not yet searched by the user.
			Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
			// Grid refresh and title changes happen between the two field partial calls so they
			// are included in the written output.
			RefreshCustomSearchGrid(0);
			
			RefreshFolderWidget(FolderFolderName);
			CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();	
		}
		#endregion Artifact GET Actions
	
	    #region Artifact POST Actions
              
        /// <summary>
        /// This method is the internal implementation to go to a page in the result list grid.
        /// </summary>
        /// <returns>Empty result.</returns>
        /// <unitnumber>1.0.0</unitnumber>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the configured page size when the model holds no end index, for
            // example after a sort cleared it.
            var offset = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A search is reissued only when nothing is cached yet, or the requested end index
            // lies beyond both the rows already held and the current window size; otherwise the
            // page is served from the rows in memory.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount
                                               && endIdx > offset))
            {
                // The criteria indexes are shifted by one into the model's one-based window, so a
                // criteria range of 0 to 19 becomes a StartIndex of 1 and an EndIndex of 20.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;

                PerformSearch(ModelStorageEnabled);
            }

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        ///  This is an action to order rows by column
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
#pragma warning disable 1591
        public ActionResult ResultListOrderBy(string columnId, string sort, SentenceManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceTypeDataContract? sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
#pragma warning restore 1591
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, sentenceType, valueToSearch, availableTranslation, availableTranslationText);
        }

        /// <summary>
        /// This method is used to override the advanced search grid actions due to 2 different objects are
        /// being used to query information.
        /// </summary>
        /// <param name="columnId">Parameter to indicate the column used to order the result set.</param>
        /// <param name="sort">Parameter to indicate the sort order for entities in the result.</param>
        /// <param name="perspective">Advanced search parameter.</param>
        /// <param name="allWords2Search">Advanced search parameter.</param>
        /// <param name="pageNumber">Advanced search parameter.</param>
        /// <param name="startIdx">Advanced search parameter.</param>
        /// <param name="endIdx">Advanced search parameter.</param>
        /// <param name="currentPagingStyle">Advanced search parameter.</param>
        /// <param name="displayAdvancedParams">Advanced search parameter.</param>
        /// <param name="orderParam">Advanced search parameter.</param>
        /// <param name="searchExecuted">Advanced search parameter.</param>
        /// <param name="code">Advanced search parameter.</param>
        /// <param name="sentenceType">Advanced search parameter.</param>
        /// <param name="valueToSearch">Advanced search parameter.</param>
        /// <param name="availableTranslation">Advanced search parameter.</param>
        /// <param name="availableTranslationText">Advanced search parameter.</param>
        /// <unitnumber>2.11.0.990</unitnumber>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, SentenceManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx,
                                        int? currentPagingStyle, bool? displayAdvancedParams, SentenceIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted,
                                        string code, SentenceTypeDataContract? sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCode = code;
            _advancedSearchAjaxSentenceType = sentenceType;
            _advancedSearchAjaxValueToSearch = valueToSearch;
            _advancedSearchAjaxAvailableTranslation = availableTranslation;
            _advancedSearchAjaxAvailableTranslationText = availableTranslationText;
            _currentPerspective = perspective;

            // Without model storage a GET request arrives with no model, so one is built here from
            // the bound arguments before anything reads Model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The init transaction runs with no extra inputs; the page name has to be set
                // afterwards because the fresh model does not carry it.
                base.InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Sentence Management"));
            }

            // The argument fields captured above are applied to the model only after it exists, so
            // this call must stay after the initialization block.
            ProcessAdvancedSearchAjaxBoundArguments();

            if (!string.IsNullOrWhiteSpace(sort))
            {
                // A new sort order invalidates the cached window, so both indexes are cleared and
                // the search below fetches from the start in the new order.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SentenceIndexedSearchOrderParamDataContract>(sort);
            }

            // The search runs with storage disabled so a sort request never persists the model.
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to the first page rather than throwing as the
            // go-to-page actions would.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// This method is the internal implementation to go to a page using ajax in the result set grid.
        /// </summary>
        /// <returns>Empty result.</returns>
        /// <unitnumber>1.0.0</unitnumber>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var offset = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Same rule as the result list, applied to the custom query result: only fetch again
            // when no rows are cached or the requested end index exceeds both the cached row count
            // and the current window size.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount
                                                   && endIdx > offset))
            {
                // Zero-based criteria indexes become the one-based window, for example 40 to 59
                // becomes 41 to 60.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx + 1;

                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// This method is used to order the custom query result grid.
        /// </summary>
        /// <param name="columnId">Column indentifier.</param>
        /// <param name="sort">New sort.</param>
        /// <returns>Action result.</returns>
        /// <unitnumber>1.0.0</unitnumber>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Implemented by the developer for the action CustomQueryResultGridOrderBy; the base does nothing.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
           
        #endregion Artifact POST Actions
        
        
		#region Artifact Init Methods

        /// <summary>
        /// Method to initialize the model.
        /// </summary>
        /// <unitnumber>1.18.0.1</unitnumber>
        protected override void InitModelInternal()
        {
            // When set, the backend is not called and the model keeps whatever state it already
            // has, including its page name.
            if (!AvoidCallingInitTransaction)
            {
                InitSentenceManagementModelResponseMessage response = null;

                // The client is disposed before the response is used, so FillModel works only on
                // the returned message.
                using (var transClient = new CoreServiceClient())
                {
                    var request = new InitSentenceManagementModelRequestMessage(CurrentUserContext);

                    // Request fields must be filled before the call; the response is the sole
                    // source the model is filled from.
                    FillInitModelRequestMessage(request);

                    response = transClient.InitSentenceManagementModel(request);
                }

                this.FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Management"));
            }
        }
		#endregion Artifact Init Methods
	}
}
