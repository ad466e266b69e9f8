/*
 * Part of the controller for the language bulk-action screen, covering grid paging, column sorting
 * and model initialisation; warning CS0108 (member hides an inherited member) is silenced for the
 * file. ResultListOrderBy passes its query arguments to ResultListOrderByInternal, which stores
 * them in controller fields, builds a model if none exists and storage is off, then applies the
 * grid selection and any sort, searches and refreshes the grid. ResultListGoToPageInternal
 * searches again only when the requested range passes what is already loaded. InitModelInternal
 * fills the model from a CoreServiceClient call unless AvoidCallingInitTransaction is set.
 */
#pragma warning disable 108

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using System;
	using System.Web.Mvc;
	using System.Security.Permissions;
	using System.Collections.Generic;
	using System.Configuration;

	using System.Data.SqlClient;

	using Fenlalio.CommonLibrary.Common;

	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;


	using Fenlalio.Translator.Mvc.Core.Models;

	using Fenlalio.CommonLibrary.Services.Contracts.Messages;

	using Fenlalio.Translator.Services.Contracts.Core;

	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{

		#region ScreenCode

		#endregion // ScreenCode

		#region ModelStorageEnabled
		
		#endregion //ModelStorageEnabled

		#region ResultListGoToPage

		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? lastIdx = Model.SearchCriteria.Value.EndIdx.Value;
			
			// Page size comes from EndIndex when it has a value, otherwise from the
			// DefaultGridPageSize app setting; int.Parse throws if that setting is missing or not
			// numeric.
			int pageSizeLimit = Model.EndIndex.HasValue? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Example: with 50 loaded child nodes and a page size of 20, lastIdx 60 triggers a new
			// search, while lastIdx 40 only refreshes the grid from loaded results.
			if (Model.MatchingResult.Value == null || (lastIdx >  Model.MatchingResult.Value.ChildNodesCount && lastIdx > pageSizeLimit))
			{
				// Both bounds are shifted up by one, e.g. StartIdx 40 and EndIdx 59 become
				// StartIndex 41 and EndIndex 60.
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)lastIdx + 1;

				//Search ...
				this.PerformSearch(ModelStorageEnabled);

			}
			
			// Throws if PageNumber holds no value, unlike the ordering path, which falls back to
			// page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		#endregion // ResultListGoToPage

		#region ResultListOrderBy

		/// <summary>
		/// Reachable only by HTTP GET; sort and selection state arrive as query arguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy (
			string columnId,
			string sort,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			LanguageManagementBulkActionPerspectiveEnum? perspective,
			LanguageManagementBulkActionInitActionEnum? currentInitAction,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			LanguageIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string code,
			Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state
		)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, code, state);
		}

		protected virtual ActionResult ResultListOrderByInternal
		(
			string columnId,
			string sort,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			LanguageManagementBulkActionPerspectiveEnum? perspective,
			LanguageManagementBulkActionInitActionEnum? currentInitAction,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			LanguageIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string code,
			Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state
		)
		{
			// Every bound argument is copied into a field before
			// ProcessAdvancedSearchAjaxBoundArguments runs below.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxCode = code;
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;
			// A model is built here only when model storage is off and no model exists yet, with
			// the perspective and init action set first.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) _currentPerspective = perspective;
				_currentInitAction = currentInitAction;
				this.InitializeModel(false, null, null, null);
			    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode,
			        "Language Bulk Action"));
            }
			this.ProcessAdvancedSearchAjaxBoundArguments();
			// The grid's selection string is parsed and written into LanguagesSelected before the
			// search runs.
			Model.LanguagesSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

			// A non-blank sort clears both indices, so the search restarts from the first range,
			// and replaces the order parameter with one parsed from sort.
			if (!string.IsNullOrWhiteSpace(sort))
			{
    			Model.StartIndex.Value = null;
    			Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<LanguageIndexedSearchOrderParamDataContract>(sort);
			}
			
			//Search ...
			this.PerformSearch(false);
			InitializeFieldsPartial();
			// Uses page 0 when PageNumber is empty.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

			return new EmptyResult();
		}

		#endregion

		#region InitModelInternal

		protected override void InitModelInternal ()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model is
			// left as is.
			if (!AvoidCallingInitTransaction)
			{
				InitLanguageManagementBulkActionModelResponseMessage response = null;
				// The proxy is disposed when the using block ends, so only the response outlives
				// it.
				using (CoreServiceClient proxy = new CoreServiceClient())
				{
					InitLanguageManagementBulkActionModelRequestMessage requestMessage = new InitLanguageManagementBulkActionModelRequestMessage(this.CurrentUserContext);
					this.FillInitModelRequestMessage(requestMessage);
					response = proxy.InitLanguageManagementBulkActionModel(requestMessage);
				}

                // FillModel runs after the proxy is closed, working from the returned response
                // alone.
                this.FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Language Bulk Action"));

            }
                
		}

		#endregion // InitModelInternal
		
	}
}

#pragma warning restore 108
