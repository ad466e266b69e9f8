/*
 * Handles searching and paging for the sentence management screen and writes the resulting HTML
 * fragments straight to the response. PerformSearch builds a query contract through
 * FillQueryParameters, checks it, calls the core service and stores the adapted rows in
 * MatchingResult. PerformCustomSearch runs the selected folder's stored query through the query
 * builder service for one index range. The Refresh methods store the requested page, make sure the
 * form controls exist through InitializeFieldsPartial, apply paging style and page to the grid,
 * and then render it. Rendering methods expect the form controls to have been built first.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated 
{
	/// <summary>
	/// This class represents the Controllers of a generated MVC application
	/// </summary>
	public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
	{
		#region View generation Section
		/// <summary>
		/// Sets the grid state.
		/// </summary>
		public virtual void SetGridState()
		{
			// Paging style 0 selects gradual binding and 1 selects numbered pages. Any other value
			// leaves the grid's current style as it is.
			if ((this.Model.CurrentPagingStyle.Value == 0))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else if ((this.Model.CurrentPagingStyle.Value == 1))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}

			// Page and size are applied only when the model carries a page number and the grid has
			// an active paginator. The page size comes from the DefaultGridPageSize app setting,
			// and int.Parse throws if that setting is absent or not an integer.
			if (((this.Model.PageNumber.Value.HasValue) 
						&& (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}

		/// <summary>
		/// Sets the gridCustomSearch state.
		/// </summary>
		public virtual void SetCustomSearchGridState()
		{
			// Same paging rules as SetGridState, but applied to the custom query result grid.
			if ((this.Model.CurrentPagingStyle.Value == 0))
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else if ((this.Model.CurrentPagingStyle.Value == 1))
			{
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}

			if (((this.Model.PageNumber.Value.HasValue) 
						&& (this._grdCustomQueryResultGrid.ActivePaginator != null)))
			{
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Cleans up title fields
		/// </summary>
		public virtual void CleanUpTitleFields()
		{
			// Each of the four title spans gets a new StringValueWrapper as its text, so earlier
			// title content is not carried into the next render.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}

		/// <summary>
		/// Renders title fields
		/// </summary>
		public virtual void RenderTitleFields()
		{
			// The writer wraps the response output, so the title row and then the friendly search
			// text are emitted in that order into the current response.
			using (HtmlTextWriter outputWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(outputWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(outputWriter);
			}
		}
		#endregion

		#region Auto-generated actions from business layer Section
		/// <summary>
		/// Performs the search.
		/// </summary>
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// The flag is set before validation, so it stays true even when validation rejects the
			// parameters and no service call is made.
			this.Model.SearchExecuted.Value = true;

			using (CoreServiceClient client = new CoreServiceClient())
			{
				// queryResult stays null unless validation passes. In that case MatchingResult
				// keeps its previous value.
				CustomListDataContract<SentenceIndexedSearchQueryResultSetDataContract> queryResult = null;

				SentenceIndexedSearchRequestMessage request = new SentenceIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				request.QueryParameters = new SentenceIndexedSearchQueryParametersDataContract();

				// The contract must be filled before validation, because the validator inspects
				// these filled parameters.
				this.FillQueryParameters(request.QueryParameters);

				if (ValidateSearchParameters(request.QueryParameters))
				{
					SentenceIndexedSearchResponseMessage response = client.SentenceIndexedSearch(request);
					queryResult = response.QueryResult;
					// When previous values are not kept, null is passed as the adapter's first
					// argument. Otherwise the current MatchingResult is passed in its place.
					if ((mantainPreviousValues == false))
					{
						this.Model.MatchingResult.Value = CoreModelsAdapter.Transform(null, queryResult);
					}
					else
					{
						this.Model.MatchingResult.Value = CoreModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Performs the gridCustomSearch pageControl custom search.
		/// </summary>
		protected virtual void PerformCustomSearch()
		{
			// The result columns of the selected folder's query become the model's column set and
			// are then converted for the request. SelectedFolder and its Query must both hold
			// values here.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

			using (QuerybuilderServiceClient client = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage reqMsg = new ExecuteQueryRequestMessage(this.CurrentUserContext);

				reqMsg.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				reqMsg.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				// Paging is requested from the service. StartIndex and EndIndex are read with
				// .Value.Value, so both must hold numbers or a null reference or invalid operation
				// occurs.
				reqMsg.HasPagingLogic = true;
				reqMsg.StartIndex = this.Model.StartIndex.Value.Value;
				reqMsg.EndIndex = this.Model.EndIndex.Value.Value;

				ExecuteQueryResponseMessage response = client.ExecuteQuery(reqMsg);

				// The list returned by the adapter is stored as the CustomQueryResult value.
				this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
			}
		}
		#endregion

		#region Other actions Section
		/// <summary>
		/// Validates the search model.
		/// </summary>
		/// <returns>
		/// Returns true if the model validates the minimum search characters configuration or empty search is allowed, else false.
		/// </returns>
		protected virtual bool ValidateSearchModel()
		{
			// The length check only runs when a positive minimum is configured. For example, with
			// a minimum of 3, advanced mode accepts no text but rejects "ab", while simple mode
			// rejects both no text and "ab".
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if ((((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault())
							&& (this.Model.SearchCriteria.Value.AllWords2Search.HasValue))
							&& (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}

				// In simple mode, free text is required, so missing text fails just like text that
				// is too short.
				if (((!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault())
							&& ((!this.Model.SearchCriteria.Value.AllWords2Search.HasValue) 
							|| (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Fills the query parameters.
		/// </summary>
		/// <param name="queryPrms">
		/// The query PRMS.
		/// </param>
		protected virtual void FillQueryParameters(SentenceIndexedSearchQueryParametersDataContract queryPrms)
		{
			// Free text is only trimmed and gets no wildcards, unlike Code and ValueToSearch
			// below.
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}

			// The detailed criteria are sent only when a folder is selected or advanced parameters
			// are shown. Otherwise only the free text, order and indexes reach the service.
			if ((this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)))
			{
				if (this.Model.SearchCriteria.Value.Code.HasValue)
				{
					// The trimmed code is wrapped in percent signs for a contains-style match. For
					// example, " AB " becomes "%AB%".
					queryPrms.Code = string.Format("%{0}%", this.Model.SearchCriteria.Value.Code.Value.Trim());
				}

				// The sentence type is copied even when it is empty, unlike the guarded fields
				// around it.
				queryPrms.SentenceType = this.Model.SearchCriteria.Value.SentenceType.Value;

				if (this.Model.SearchCriteria.Value.ValueToSearch.HasValue)
				{
					queryPrms.ValueToSearch = string.Format("%{0}%", this.Model.SearchCriteria.Value.ValueToSearch.Value.Trim());
				}

				if (this.Model.SearchCriteria.Value.AvailableTranslation.HasValue)
				{
					queryPrms.AvailableTranslation = this.Model.SearchCriteria.Value.AvailableTranslation.Value;
				}
			}

			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

			// If the StartIndex wrapper has no value, the start defaults to 1. If the wrapper has
			// a value but its inner nullable is null, StartIdx is sent as null.
			if (this.Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = ((this.Model.StartIndex.Value.HasValue) ? (long?)this.Model.StartIndex.Value.Value : ((long?)null));
			}
			else
			{
				queryPrms.StartIdx = 1;
			}

			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = ((this.Model.EndIndex.Value.HasValue) ? (long?)this.Model.EndIndex.Value.Value : ((long?)null));
			}
			else
			{
				// If no end index is given, the end defaults to the configured page size. For
				// example, a setting of 20 with the default start of 1 requests rows 1 to 20.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Refreshes the MatchingResults grid.
		/// </summary>
		/// <param name='pageNumber'>
		/// The number of the page to display.
		/// </param>
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			// The order matters. The page is stored before the grid state reads it, and the
			// controls are built before state is applied and the grid is rendered.
			this.UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;

			this.InitializeFieldsPartial();
			this.SetGridState();


			using (HtmlTextWriter outputWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(outputWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(outputWriter);
			}
		}

		/// <summary>
		/// Refreshes the gridCustomSearch grid.
		/// </summary>
		/// <param name='pageNumber'>
		/// The number of the page to display.
		/// </param>
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;

			// The grid control must exist before SetCustomSearchGridState configures its
			// paginator.
			this.InitializeFieldsPartial();
			this.SetCustomSearchGridState();

			using (HtmlTextWriter outputWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(outputWriter);
			}
		}
		
		/// <summary>
		/// Resets the search widget.
		/// </summary>
		public virtual void ResetSearchWidget()
		{
			// The widget's advanced-search flag is synced from the model before the widget is
			// rendered.
			this.UpdateSearchWidget();
			this.WriteSearchWidget();
		}
		
		/// <summary>
		/// Updates the search widget.
		/// </summary>
		public virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams is read with .Value.Value, so it must hold a value when this
			// runs.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}

		/// <summary>
		/// Initializes the partial fields.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// The form element tree is built only when it does not exist yet, so repeated calls
			// within one request reuse the same controls.
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this.InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Writes the partial fields.
		/// </summary>
		public virtual void WriteFieldsPartial()
		{
			using (System.Web.UI.HtmlTextWriter outputWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The form control must already exist, for example through
				// InitializeFieldsPartial, or this call fails on a null reference.
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(outputWriter);
			}
		}
		
		/// <summary>
		/// Writes the search widget.
		/// </summary>
		public virtual void WriteSearchWidget()
		{
			using (System.Web.UI.HtmlTextWriter outputWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// The widget renders with whatever ShowAdvancedSearch was last set, which is why
				// ResetSearchWidget calls UpdateSearchWidget first.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(outputWriter);
			}
		}
		#endregion
	}
}
