/*
 * Part of an abstract partial MVC controller for application profile management. It builds service
 * request messages from the model, runs either the standard profile search or a saved custom query
 * through service clients, and writes the results back into the model. Query parameters for both
 * the init request and the standard search are filled by FillQueryParameters, so both use the same
 * model criteria. Separate methods copy the model's paging style and page number onto the two
 * result grids, and others reset or render the title elements straight into the response.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers;
using System.Configuration;
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Microsoft.JScript;
using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;
using System.ServiceModel;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using static Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementPerspectiveEnum;
using static Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationProfileManagementInitActionEnum;
using static Fenlalio.CommonLibrary.Common.CommonSettings;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated {
	public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel> {
		
		#region CodeLang Code Behind File  
		
		#region Helper Methods

		/// <summary>
		/// A fresh parameter object is filled on every call, so no criteria carry over from earlier
		/// requests. ControllerInitActionName is set only for the Index init action; for any other
		/// action it is left unassigned.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitApplicationProfileManagementModelRequestMessage req) { 
			req.InitialSearchParameters = new ApplicationUserProfileSearchQueryParametersDataContract();
			req.PerpectiveName = Model.CurrentPerspective.ToString();
			req.LoggedUserCode = CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			FillQueryParameters(req.InitialSearchParameters);
			//If we are on the Index, serverside controller initializations must occur to set the models as needed.
			if (Model.InitAction == ApplicationProfileManagementInitActionEnum.Index) {
				req.ControllerInitActionName = ApplicationProfileManagementInitActionEnum.Index.ToString();
			}
		}


		/// <summary>
		/// Only the NUMBERED and GRADUAL_BIND values change the grid's paging style; any other
		/// value leaves the grid's current style unchanged.
		/// </summary>
		public virtual void SetGridState() {
			if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED){
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			else if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND){
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			// The page is applied only when the model holds a page number and the grid already has
			// an active paginator, so a null from either side skips paging entirely.
			if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null){
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				// The page size is read from the DefaultGridPageSize app setting on every call;
				// int.Parse throws if that setting is missing or not numeric.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);		   			
			}
			// In the LastModified perspective, order-by is turned off on every header column, so
			// the list cannot be re-sorted from the headers.
			if(this.Model.CurrentPerspective == ApplicationProfileManagementPerspectiveEnum.LastModified) {
				foreach(MVCViewGridHeaderColumn item in this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns) {
					item.DisplayOrderBy = false;
				}
			}
		}

		/// <summary>
		/// Mirrors SetGridState for the custom query grid but leaves the header columns alone, so
		/// sorting stays available there in every perspective.
		/// </summary>
		public virtual void SetCustomSearchGridState() {
			if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED){
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			else if(Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND){
				this._grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			if(Model.PageNumber.Value != null && this._grdCustomQueryResultGrid.ActivePaginator != null){
				this._grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				this._grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);		   			
			}
		}
		
		/// <summary>
		/// Each of the four title spans gets a new StringValueWrapper in place of its previous
		/// text, so values from an earlier search are not carried into the next render.
		/// </summary>
		public virtual void CleanUpTitleFields(){
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		public virtual void RenderTitleFields(){
			// Writes to the live response output rather than to a view, so the title row is
			// emitted before the search friendly text, in call order.
			using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
		
		public virtual void PerformSearch(bool mantainPreviousValues){
			// SearchExecuted is set before validation, so it stays true even when validation fails
			// and no service call is made; in that case MatchingResult keeps its previous value.
			Model.SearchExecuted.Value = true;
			using(AppProfilesServiceClient proxy = new AppProfilesServiceClient()){
				CustomListDataContract<ApplicationUserProfileSearchQueryResultSetDataContract> queryResult = null;
				ApplicationUserProfileSearchRequestMessage req = new ApplicationUserProfileSearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new ApplicationUserProfileSearchQueryParametersDataContract();
				this.FillQueryParameters(req.QueryParameters);
				if(ValidateSearchParameters(req.QueryParameters)){
					ApplicationUserProfileSearchResponseMessage resp = proxy.ApplicationUserProfileSearch(req);
					queryResult = resp.QueryResult;
					// When previous values are not kept, the adapter gets null instead of the
					// current MatchingResult, so the result is built only from this response.
					if(!mantainPreviousValues){
						Model.MatchingResult.Value = AppProfilesModelsAdapter.Transform(null,queryResult);
					} else {
						Model.MatchingResult.Value = AppProfilesModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
					}
				}	
			}
		}
		
		protected virtual void PerformCustomSearch(){
			// Needs a selected folder with a query; the columns are stored in the model first so
			// the same list is sent to the service and kept for the custom grid.
			Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			using(Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient proxy = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient()) {
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage req = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
				req.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
				req.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				req.HasPagingLogic = true;
				// StartIndex and EndIndex must both be set; calling .Value on an empty nullable
				// throws InvalidOperationException.
				req.StartIndex = Model.StartIndex.Value.Value;
				req.EndIndex = Model.EndIndex.Value.Value;
				Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage resp = proxy.ExecuteQuery(req);
				// The list returned by the adapter is stored as the CustomQueryResult value.
				Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.QueryResult);
			}
		}
		
		protected virtual bool ValidateSearchModel(){
			// The check applies only when the minimum is above zero. With advanced parameters
			// shown, the words may be absent but must not be too short if given. Otherwise the
			// words are required. For example, with a minimum of 3 in simple mode, both "ab" and
			// missing words fail, while in advanced mode missing words pass.
			if (CommonSettings.SimpleSearchMinCharacters > 0 && (this.Model.DisplayAdvancedParams.Value == true && this.Model.SearchCriteria.Value.AllWords2Search.HasValue  && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters || ( this.Model.DisplayAdvancedParams.Value != true && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))){
				return false;
			}
			return true;
		}
		#endregion 
		#endregion
	}
}
