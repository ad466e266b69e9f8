/*
 * Holds the internal bodies of the import/export configuration bulk-action screen's actions:
 * advanced search, toggling advanced search, changing the paging style, resetting the search,
 * deleting the selected configurations, going to a page, re-sorting the result list, and loading
 * the initial model from the import/export service. All of them work on the shared Model. Most set
 * its paging fields (PageNumber, StartIndex, EndIndex), may run PerformSearch, then refresh the
 * result grid and write partials before returning an EmptyResult. ResultListOrderBy is the GET
 * entry point here. It stores its query values in the _advancedSearchAjax fields and builds a
 * model first when none exists.
 */
using log4net;
using System;
using System.Configuration;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	/// <summary>
	/// Generated class - do not modify it. Any modifications will be overwritten.
	/// </summary>
	public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
	{
		#region Public Methods

		protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
		{
                        // Sends the search back to the first page. With DefaultGridPageSize set to
                        // 20, StartIndex is 1 and EndIndex is 20. int.Parse throws if that setting
                        // is missing or not a number.
                        Model.DisplayAdvancedParams.Value = true;Model.PageNumber.Value = (int?)(0);Model.StartIndex.Value = (int?)(1);Model.EndIndex.Value = (int?)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
// If validation fails, a warning quoting the minimum character count is shown and no search runs.
if(!ValidateSearchModel())
                    {
                        AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters) );
                        return new EmptyResult();
                    }
                    
// Searches with storage off, rebuilds the fields partial, shows grid page 0 and blanks the
// quick-search title text before the widget is updated and written.
PerformSearch(false);InitializeFieldsPartial();RefreshMatchingResultsGrid(0);_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (StringValueWrapper)new StringValueWrapper( );UpdateSearchWidget();WriteFieldsPartial();return new EmptyResult();
		}

        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
		{
                        // Flips the flag and copies the new value onto the search widget before it
                        // is written. A null flag becomes true, so advanced search is shown.
                        Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value ;
WriteSearchWidget();

                return new EmptyResult();
		}

        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
		{
                        // Resets to page 0 first, then flips the style between 0 and 1. Only 0
                        // becomes 1; 1, null or any other value becomes 0. For example, a style of
                        // 5 turns into 0.
                        Model.PageNumber.Value = (int?)(0);if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null){Model.CurrentPagingStyle.Value = (int?)(1);}else{Model.CurrentPagingStyle.Value = (int?)(0);}RefreshMatchingResultsGrid(Model.PageNumber.Value.Value) ;
                return new EmptyResult();
		}

        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
		{
                        // The criteria are replaced with a new object when they are null or when
                        // model storage is enabled. The order parameter is then forced to 7 and
                        // paging goes back to the first page-size window.
                        Model.SearchExecuted.Value = false;if(Model.SearchCriteria.Value == null || ModelStorageEnabled){Model.SearchCriteria.Value = new ImpExpConfigSearchQueryParametersModel( );}Model.SearchCriteria.Value.OrderParam.Value = (ImpExpConfigSearchOrderParamDataContract?)7;Model.PageNumber.Value = (int?)(0);Model.StartIndex.Value = (int?)(1);Model.EndIndex.Value = (int?)(int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
if(!ValidateSearchModel())
                    {
                        AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters) );
                        return new EmptyResult();
                    }
                    
// SearchExecuted is set to false again after PerformSearch, so a reset always leaves the flag
// false, whatever the search did to it.
PerformSearch(false);Model.SearchExecuted.Value = false;InitializeFieldsPartial();ResetSearchWidget();RefreshMatchingResultsGrid(0);SetUpGridTitle();WriteFieldsPartial();
                return new EmptyResult();
		}

        /// <summary>
        /// Returns an EmptyResult without touching the model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
		{
                return new EmptyResult();
		}

        protected virtual System.Web.Mvc.ActionResult DeleteImpExpConfigsInternal()
		{
				// The callback is given a service client and the selected ids, and sends one CUD
				// request listing them all in EntitiesToDelete. The success and warning messages
				// are both built for the Deleted action on ImpExpConfig.
				return InvokeMultipleImpExpConfigService((client,selectedIds) =>
				{
				var message = new CUDImpExpConfigRequestMessage(UserContext.CurrentUserContext);
				message.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);

				client.CUDImpExpConfig(message);

				}, BuildEntitiesSuccessMessages("CommonLibrary.Importexport.ImpExpConfig"
			,"ImpExpConfig", SuccessMessageActionType.Deleted), BuildBulkActionsWarningMessage("CommonLibrary.Importexport.ImpExpConfig"
			,"ImpExpConfig", SuccessMessageActionType.Deleted) ) ;
		}

        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
		{
                // The requested end index comes from the criteria's EndIdx, and the page size from
                // EndIndex or the config setting. A new search runs only when no result exists
                // yet, or when the request goes past both the loaded node count and the page size.
                // Example: with a page size of 20 and 20 nodes loaded, an EndIdx of 39 and a
                // StartIdx of 20 give StartIndex 21 and EndIndex 40, then a search. Otherwise the
                // grid is redrawn from the results already held. PageNumber must not be null here.
                long? pageNumberParsed = Model.SearchCriteria.Value.EndIdx.Value;int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);if(Model.MatchingResult.Value == null || (pageNumberParsed > Model.MatchingResult.Value.ChildNodesCount && pageNumberParsed > pageSize)){Model.StartIndex.Value = (int?)(Model.SearchCriteria.Value.StartIdx.Value + 1);Model.EndIndex.Value = (int?)(pageNumberParsed + 1);PerformSearch(ModelStorageEnabled);
}RefreshMatchingResultsGrid(Model.PageNumber.Value.Value) ;
                return new EmptyResult();
		}

        /// <summary>
        /// A GET endpoint that only forwards every argument to the virtual Internal method, so
        /// derived controllers can change the behaviour.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
		{
		    return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, objectName, keyOwner)  ;
		}

		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
		{
			// These query values are stored in fields ahead of
			// ProcessAdvancedSearchAjaxBoundArguments, which is called below once a model is sure
			// to exist.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxObjectName = objectName;
			_advancedSearchAjaxKeyOwner = keyOwner;

			_currentPerspective = perspective;

			// When model storage is off and no model is loaded yet, a fresh one is built and given
			// the screen's page label.
			if (!ModelStorageEnabled && Model == null)
			{
			    if(_currentPerspective == null)
			    {
			      _currentPerspective = perspective;
			    }
			    InitializeModel(false, null, null, null);

			    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"ImpExpConfig Bulk Action")); 
			}

			ProcessAdvancedSearchAjaxBoundArguments();
			// Turns the grid's selection string into the model's list of selected configurations
			// before the search is rerun.
			Model.ImpExpConfigsSelected.SetValueFromSelectionList(
			ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			// A non-blank sort clears the paging window and sets OrderParam from the sort text. A
			// blank sort keeps the current order.
			if (!string.IsNullOrWhiteSpace(sort))
			{
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ImpExpConfigSearchOrderParamDataContract>(sort);
			}
			PerformSearch(false);
			InitializeFieldsPartial();
			// A null page number is treated as page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value??0);
			return new EmptyResult();
		}

		protected override void InitModelInternal()
		{
		  // When AvoidCallingInitTransaction is set, the service is skipped and the model is left
		  // as it is.
		  if(!AvoidCallingInitTransaction)
		  {
		    InitImpExpConfigManagementBulkActionModelResponseMessage initResp = null;
		    // The client is disposed when the using block ends, before FillModel, so only the
		    // response outlives it.
		    using (ImportexportServiceClient client = new ImportexportServiceClient())
		    {
		    var initReq = new InitImpExpConfigManagementBulkActionModelRequestMessage(CurrentUserContext);
		    FillInitModelRequestMessage(initReq);

		    initResp = client.InitImpExpConfigManagementBulkActionModel(initReq);
		    }
		    
		    FillModel(initResp);

		    // Uses the same screen label as the lazy-initialization path in
		    // ResultListOrderByInternal.
		    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"ImpExpConfig Bulk Action"));      
		  }
		}
		#endregion
	}
}
