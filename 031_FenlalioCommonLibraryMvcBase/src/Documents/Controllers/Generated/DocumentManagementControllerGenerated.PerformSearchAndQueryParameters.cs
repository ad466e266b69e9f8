/*
 * Runs the document search screen's two kinds of search and prepares the title and grid elements
 * around them. PerformSearch fills an indexed-search request from the model through
 * FillQueryParameters, sends it to the documents service and stores the adapted result in
 * Model.MatchingResult. PerformCustomSearch instead runs the selected folder's saved query through
 * the query builder service and stores the rows in Model.CustomQueryResult. All methods read and
 * write the shared Model and the page element fields, and both the grid state and the default end
 * index read the DefaultGridPageSize app setting, so it must hold an integer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated 
{
	public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel> {
	
		#region setting manu/cpv grid state
		/// <summary>
		/// Sets the grisds'state (by default grids are in default constructor's state given on XLS):
		///		-Paging styles.
		/// </summary>
		public virtual void SetCustomSearchGridState() {
			// Only the NUMBERED and GRADUAL_BIND values change the grid's paging style; any other
			// stored value leaves the grid's current style in place.
			if (this.Model.CurrentPagingStyle.Value == ((int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED)) {
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);
			}else if (this.Model.CurrentPagingStyle.Value == ((int)Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND)) {
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
			}
			// The page and size are applied only when both a page number and an active paginator
			// exist; otherwise the paginator keeps its own values.
			if (this.Model.PageNumber.Value != null && this._grdCustomQueryResultGrid.ActivePaginator != null) {
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
				// int.Parse throws if DefaultGridPageSize is missing or not an integer, so the
				// setting is required whenever a page number is set.
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		#endregion
		#region titles and filter description render methods
		/// <summary>
		///  Cleans up the dynamic title fields:
		///		-search filtering explanation.
		/// </summary>
		public virtual void CleanUpTitleFields() {
			// Each span gets a fresh empty wrapper, which clears any text left from an earlier
			// request before new titles are set.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
		}
		/// <summary>
		/// Render the title fields into a common title zone:
		///		- Gird title with explanation about the action's current state.
		/// </summary>
		public virtual void RenderTitleFields() { 
			// Both elements are written straight into the HTTP response output in this order: the
			// title cell first, then the search-friendly text row.
			using (HtmlTextWriter localWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(localWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(localWriter);
			}
		}
		#endregion
		#region PerformSearch
		/// <summary>
		/// Processes the search result and does processes upon found documents:
		/// </summary>
		/// <param name="mantainPreviousValues">
		/// If true, will keep the old search result values (useful for example when a refresh has been triggered and we 
		/// are filling the model once again to display the updated info.</param>
		public virtual void PerformSearch(bool mantainPreviousValues) {
			// The flag is set before validation, so it is true even when the parameters are
			// rejected and no service call is made.
			this.Model.SearchExecuted.Value = true;
			using(DocumentsServiceClient client = new DocumentsServiceClient()) {			
				CustomListDataContract< DocumentIndexedSearchQueryResultSetDataContract > obtainedResult = null;		
				DocumentIndexedSearchRequestMessage request = new DocumentIndexedSearchRequestMessage( UserContext.CurrentUserContext );
				request.QueryParameters = new DocumentIndexedSearchQueryParametersDataContract();
				// The request parameters are filled from the model first, so the validation below
				// checks exactly what would be sent.
				this.FillQueryParameters( request.QueryParameters );
				// On failed validation the service is not called and Model.MatchingResult keeps
				// whatever value it already had.
				if ( ValidateSearchParameters( request.QueryParameters ) ) {
					DocumentIndexedSearchResponseMessage response = ( DocumentIndexedSearchResponseMessage )client.DocumentIndexedSearch( request );
					obtainedResult = response.QueryResult;
					// A fresh search passes null to the adapter, while a refresh passes the
					// current MatchingResult so the adapter receives the existing values along
					// with the new result.
					if ( !mantainPreviousValues ) {
						this.Model.MatchingResult.Value = DocumentsModelsAdapter.Transform( null, obtainedResult);
					}
					else {
						this.Model.MatchingResult.Value = DocumentsModelsAdapter.Transform( this.Model.MatchingResult.Value, obtainedResult);
					}	
				}
			}
		}
		#endregion
		#region Custom Search:
		protected virtual void PerformCustomSearch() {
			// The selected folder's result columns are copied into the model first, because the
			// request columns below are built from that copy.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using (QuerybuilderServiceClient client = new QuerybuilderServiceClient()) {
				ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage( this.CurrentUserContext );
				request.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				// With paging on, both indexes are read through .Value.Value, which throws if
				// StartIndex or EndIndex holds no number, so they must be set before this call.
				request.HasPagingLogic = true;
				request.StartIndex = this.Model.StartIndex.Value.Value;
				request.EndIndex = this.Model.EndIndex.Value.Value;
				ExecuteQueryResponseMessage response = (ExecuteQueryResponseMessage)client.ExecuteQuery( request );
				// The list returned by the adapter is stored as the CustomQueryResult value.
				this.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult );
			}
		}
		#endregion
		#region Search validating and filling helpers:
		protected virtual bool ValidateSearchModel() {
			//Advanced search with all words
			if (CommonSettings.SimpleSearchMinCharacters > 0) {
				// Fails in two cases: advanced mode with search words shorter than the minimum, or
				// simple mode with search words missing or too short. With a minimum of 3, simple
				// mode with "ab" fails, while advanced mode with no words passes because other
				// criteria can drive the search. Length is measured before trimming.
				if ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length<CommonSettings.SimpleSearchMinCharacters) || !this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
					return false;

			}
			// When SimpleSearchMinCharacters is zero or negative, no length check applies and
			// every model passes.
			return true;
		}

		/// <summary>
		/// Fills query parameters requesting document search from user selected search parameters.
		/// </summary>
		/// <param name="queryPrms">Output query parameters.</param>
		protected virtual void FillQueryParameters(DocumentIndexedSearchQueryParametersDataContract queryPrms) {
			// The free-text words are always copied when present, whatever the mode, and they are
			// trimmed of surrounding spaces.
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// The detailed filters are sent only when a folder is selected or advanced parameters
			// are shown; in plain simple search, only the words, order, company and range go out.
			if (this.Model.SelectedFolder.HasValue
				|| (this.Model.DisplayAdvancedParams.HasValue
				&& this.Model.DisplayAdvancedParams.Value.Value)) {
				if (this.Model.SearchCriteria.Value.FileId.HasValue) {
					// Text filters are trimmed and wrapped in % wildcards for contains-style
					// matching, so " abc " becomes "%abc%".
					queryPrms.FileId = string.Format("%{0}%", this.Model.SearchCriteria.Value.FileId.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.DocClassificationUI.HasValue) {
					queryPrms.DocClassificationUI = this.Model.SearchCriteria.Value.DocClassificationUI.Value;
				}
				if (this.Model.SearchCriteria.Value.Description.HasValue) {
					queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.Name.HasValue) {
					queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
				}
				// IsSigned is copied without a presence check, so it is sent whenever this branch
				// runs.
				queryPrms.IsSigned = this.Model.SearchCriteria.Value.IsSigned.Value;
				if (this.Model.SearchCriteria.Value.UserCode.HasValue) {
					queryPrms.UserCode =  string.Format("%{0}%", this.Model.SearchCriteria.Value.UserCode.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.OwnerCode.HasValue) {
					queryPrms.OwnerCode = string.Format("%{0}%",this.Model.SearchCriteria.Value.OwnerCode.Value.Trim());
				}
				if (this.Model.SearchCriteria.Value.OwnerType.HasValue)
				{
					queryPrms.OwnerType = string.Format("%{0}%", this.Model.SearchCriteria.Value.OwnerType.Value.Trim());
				}
			}
			// Ordering and the current company code are set on every request, and the company code
			// ties the search to the user's current company.
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			queryPrms.Code = UserContext.CurrentUserContext.CurrentCompanyCode;
			// A missing start index defaults to 1, so a first search starts at the first row.
			if ( this.Model.StartIndex.HasValue ) {
				queryPrms.StartIdx = ( long? )this.Model.StartIndex.Value;
			}
			else {
				queryPrms.StartIdx = 1;
			}
			if ( this.Model.EndIndex.HasValue ) {
				queryPrms.EndIdx = ( long? )this.Model.EndIndex.Value;
			}
			else {
				// A missing end index defaults to the configured page size; with
				// DefaultGridPageSize of 20 and no indexes, rows 1 to 20 are requested.
				queryPrms.EndIdx = int.Parse( System.Configuration.ConfigurationManager.AppSettings[ "DefaultGridPageSize" ] );
			}
		}
		#endregion
	}
}
