using System;
using System.Linq;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated
	{
        /// <summary>
        /// This method is responsible for filling the target model from the response object.  All kinds of returned elements must be
        /// fill inside this method.
        /// </summary>
        /// <param name="resp"></param>
        protected virtual void FillModel(InitBatchInputProcessManagementModelResponseMessage resp)
        {
	        // Collection fields are copied only when they are non-null and have at least one item.
	        // An empty list from the service keeps whatever the model already held, while a
	        // non-null scalar always overwrites.
	        if(resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
				// The adapter receives the current model value as well as the response data, so
				// the transform can build on what the model already holds.
				base.Model.MatchingResult.Value = BatchinputModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                //Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
	        if(resp.SearchCriteria != null)
            {
				base.Model.SearchCriteria.Value = BatchinputModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                //Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
	        if(resp.DisplayAdvancedParams != null)
            {
				base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
	        if(resp.SearchExecuted != null)
            {
				base.Model.SearchExecuted.Value = resp.SearchExecuted;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
	        if(resp.PageNumber != null)
            {
				base.Model.PageNumber.Value = resp.PageNumber;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
	        if(resp.StartIndex != null)
            {
				base.Model.StartIndex.Value = resp.StartIndex;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
	        if(resp.EndIndex != null)
            {
				base.Model.EndIndex.Value = resp.EndIndex;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
	        if(resp.CurrentPagingStyle != null)
            {
				base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
	        if(resp.CustomSearchMode != null)
            {
				base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				//Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
				base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
	        if(resp.SelectedFolder != null)
            {
				base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                //Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
	        if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
				base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                //Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
	        if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
				base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                //Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
	        if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
				base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                //Since we have an assignment of two values here, first we will perform a copy of the original value to preserve it
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // This runs after every field has been copied, so an override sees the fully filled
            // model, with Value and OriginalValue already equal.
            OnAfterFillModel();
        }


        /// <summary>
        /// This method is responsible for filling the main init-request message from the target controller model
        /// </summary>
        /// <param name="req"></param>
        protected virtual void FillInitModelRequestMessage(InitBatchInputProcessManagementModelRequestMessage req)
        {
	        // A fresh parameter object is created on each call, so FillQueryParameters always
	        // starts from empty search parameters and never from those of an earlier request.
	        req.InitialSearchParameters = new BatchInputProcessIndexedSearchQueryParametersDataContract();
			// The perspective travels to the service as the enum member's name, for example
			// "LastModified", not as its number.
			req.PerpectiveName = base.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
FillQueryParameters(req.InitialSearchParameters);

	        //This conditional statement sets the init action name for the Index action
	        if( base.Model.InitAction == BatchInputProcessManagementInitActionEnum.Index)
            {
				// ControllerInitActionName is set only for the Index init action. For any other
				// init action it keeps whatever value it had.
				req.ControllerInitActionName = BatchInputProcessManagementInitActionEnum.Index.ToString();
            }
        }


        /// <summary>
        /// This method provides a reusable way to set current grid state
        /// </summary>
        public virtual void SetGridState()
        {
			// CurrentPagingStyle 0 maps to Extended and 1 to Standard. Any other value, including
			// null, leaves the grid's current style unchanged. SetCustomSearchGridState uses the
			// same mapping.
			if(base.Model.CurrentPagingStyle.Value == 0)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else
			if(base.Model.CurrentPagingStyle.Value == 1)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			  
			// Paging is applied only when both a page number was stored and the grid has an active
			// paginator. Otherwise the grid keeps its own defaults and the stored page number is
			// ignored.
			if(base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				// Page size always comes from the DefaultGridPageSize app setting. int.Parse
				// throws if the key is missing or not an integer, so a bad config breaks every
				// grid refresh that has a page number.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			// In the LastModified perspective the order-by option is hidden on every header
			// column, so that view cannot be re-sorted from the headers.
			if(base.Model.CurrentPerspective == BatchInputProcessManagementPerspectiveEnum.LastModified)
			{
				foreach(MVCViewGridHeaderColumn grdRHC in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
				{
					grdRHC.DisplayOrderBy = false;
				}
			}
        }


        /// <summary>
        /// This method provides a reusable way to set appropriate custom query result grid state
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
			if(base.Model.CurrentPagingStyle.Value == 0)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else
			if(base.Model.CurrentPagingStyle.Value == 1)
			{
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
			}
			
			// Unlike SetGridState, there is no perspective rule here, so the custom query grid
			// keeps its order-by options in every perspective.
			if(base.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
			{
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				_grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
        }


        /// <summary>
        /// This method provides a reusable way to clean title fields of current page/screen.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
	// Each title is replaced with a new empty wrapper rather than set to null, so later rendering
	// always has a wrapper to work with.
	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
	_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        

        /// <summary>
        /// This version of main render method  will render both title fields (if applicable) along with search friendly text.
        /// </summary>
        public virtual void RenderTitleFields()
        {
			// The output goes straight to the response stream, so it appears wherever this method
			// is called in the page lifecycle. Disposing the writer at the end of the using block
			// flushes it.
			using( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
	        {
				// The title cell is written before the search text, so the page shows the titles
				// first and the search summary after them.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
	        }
        }
    }
}
