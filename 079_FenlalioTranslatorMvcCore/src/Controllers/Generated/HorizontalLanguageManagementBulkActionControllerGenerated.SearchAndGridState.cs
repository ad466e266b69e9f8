/*
 * Runs the search-and-grid part of a bulk-action page for horizontal languages. It builds query
 * parameters from the model's criteria and current perspective, calls the core service, stores the
 * results in the model, and writes widget or grid HTML straight to the response. Bulk actions go
 * through InvokeMultipleHorizontalLanguageService, which passes the selected ids to a delegate,
 * clears the selection, searches again from the first index and re-renders the grid. The Model and
 * the view-element fields are shared state, and InitializeFieldsPartial must build the form before
 * SetGridState or grid rendering touches it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<Models.HorizontalLanguageManagementBulkActionModel> {

		#region User Methods

		/// <summary>
		/// Maps CurrentPagingStyle 0 to gradual binding and 1 to numbered paging; any other value
		/// leaves the grid's paging style as it was.
		/// </summary>
		public virtual void SetGridState()
		{
			if (Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else if (Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			// Page settings apply only when a page number is set and a paginator is active, and
			// the page size is reset each time from DefaultGridPageSize, which int.Parse rejects
			// if the setting is missing or not an integer.
			if ((Model.PageNumber.Value != null) && (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		protected virtual void ResetSearchWidget()
		{
			// Updating before writing makes the rendered widget reflect the current
			// advanced-search flag.
			UpdateSearchWidget();
			WriteSearchWidget();
		}

		protected virtual void UpdateSearchWidget()
		{
			// Needs DisplayAdvancedParams to hold a value, which SetCommonDefaultModelValues
			// supplies when it is missing.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
				Model.DisplayAdvancedParams.Value.Value;
		}

		protected virtual void WriteSearchWidget()
		{
			// The writer wraps the response output, so the widget's HTML is appended directly to
			// the response body.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			// The spans are written in this order, so the response reads: filtering text, grid
			// title, quick and advanced titles, title end, then the friendly result text.
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writer);
			}
		}

		/// <summary>
		/// Fills only missing values and keeps any already set; with DefaultGridPageSize of 20, a
		/// fresh model gets advanced search off, indexes 1 to 20 and page 0.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (Model.PageNumber.Value == null)
			{
				Model.PageNumber.Value = 0;
			}
		}

		/// <summary>
		/// The delegate gets an open service client and the selected ids, and the client is
		/// disposed once it returns. The method returns an empty result either way, since any
		/// output is written to the response or queued as a message.
		/// </summary>
		protected virtual ActionResult InvokeMultipleHorizontalLanguageService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			if (Model.HorizontalLanguagesSelected.HasValue)
			{
				#region get selected modelValueNodes...

				NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode> selectedModels;
				CustomList<long> selectedIds;
				GetSelectedHorizontalLanguages(out selectedIds, out selectedModels);

				#endregion

				#region invoke multiple service call

				using (CoreServiceClient svc = new CoreServiceClient())
				{
					del(svc, selectedIds);
				}

				#endregion

				#region Clear Selected Model Nodes

				// Clearing the selection keeps the re-rendered grid from showing already processed
				// rows as selected.
				Model.HorizontalLanguagesSelected.Value.ClearChildNodes();

				#endregion

				#region Fixt Indexes and Perform Search

				// Nulled indexes make FillQueryParameters fall back to 1 and the default page
				// size, so the new search starts from the first rows.
				Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
				// Passing false replaces the matching result instead of combining it with the
				// previous one.
				PerformSearch(false);

				#endregion

				#region Update Page Model Section(s)

				int pageNumber = 0;
				RefreshMatchingResultsGrid(pageNumber);
				RefreshMessagePanel(MessageType.Info, successMsg);

				#endregion
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			return new EmptyResult();
		}


		/// <summary>
		/// With a minimum length N above zero, text shorter than N fails in any mode, and simple
		/// mode also fails when no text is given. For N = 3, "ab" fails, an empty advanced search
		/// passes, and an empty simple search fails. With N of zero or less, every model passes.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
				{
					if (Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					{
						return false;
					}
				}

				
				if (!Model.DisplayAdvancedParams.Value.GetValueOrDefault())
				{
					if ((!Model.SearchCriteria.Value.AllWords2Search.HasValue) ||
						(Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
					{
						return false;
					}
				}
			}

			return true;
		}

		protected virtual void FillQueryParameters(HorizontalLanguageIndexedSearchQueryParametersDataContract queryPrms)
		{
		    if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
		    {
                // The free text is trimmed before it is sent.
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
		    }


            //Build the necessary filtering parameters and fill up ql/sts query params       
			if ((Model.SelectedFolder.HasValue) || ((Model.DisplayAdvancedParams.HasValue) && (Model.DisplayAdvancedParams.Value.Value)))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// Wrapping in percent signs asks for a contains-style match; " en " becomes
					// "%en%".
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}

				if (Model.SearchCriteria.Value.Code.HasValue)
				{
					queryPrms.Code = string.Format("%{0}%", Model.SearchCriteria.Value.Code.Value.Trim());
				}

				// State is taken from the criteria only when a folder is selected or advanced
				// search is shown.
				queryPrms.State = Model.SearchCriteria.Value.State.Value;
			}

			#region Set Perspective Filters if Applicable

			// The perspective runs after the criteria and overrides any State set above: Activate
			// lists inactive rows, Deactivate active ones, and Delete inactive rows that have no
			// sentences.
			if (Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate)
			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
			}
			if (Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate)
			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
			}
			else if (Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete)
			{
				queryPrms.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
				queryPrms.WithoutSentencesOnly = true;
			}

			#endregion

			// The index fallbacks match the defaults in SetCommonDefaultModelValues.
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			if (Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// Sets the page number, makes sure the form exists and applies paging before
			// rendering, because SetGridState reads both the page number and the grid.
			UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			SetGridState();
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
			}
        }

		/// <summary>
		/// Builds the form only on the first call; later calls reuse the existing element tree.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			//Form
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		protected virtual void WriteFieldsPartial()
		{
			using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
			}
		}

		/// <summary>
		/// Only queues the message in Messages; nothing is written to the response here.
		/// </summary>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			Messages.Add(new MVCViewMessage() {MessageType = msgType, Text = msgText});
        }

		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			// Marked as executed even when ValidateSearchParameters then rejects the parameters,
			// in which case MatchingResult keeps its earlier value.
			Model.SearchExecuted.Value = true;
			using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient svc = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
			{
				CustomListDataContract<HorizontalLanguageIndexedSearchQueryResultSetDataContract> queryResult = null;
				HorizontalLanguageIndexedSearchRequestMessage msg =
						new HorizontalLanguageIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				msg.QueryParameters = new HorizontalLanguageIndexedSearchQueryParametersDataContract();
				FillQueryParameters(msg.QueryParameters);
				if (ValidateSearchParameters(msg.QueryParameters))
				{
					HorizontalLanguageIndexedSearchResponseMessage reply = svc.HorizontalLanguageIndexedSearch(msg);
					queryResult = reply.QueryResult;
					if (!mantainPreviousValues)
					{
						// A null source makes Transform build the node from the query result
						// alone.
						Model.MatchingResult.Value = CoreModelsAdapter.Transform((NodeBase<HorizontalLanguageIndexedSearchQueryResultSetModelValueNode>)null, queryResult);
					}
					else
					{
						// Passing the current value lets Transform combine the new rows with the
						// existing result.
						Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}

		#endregion    
	}
}
