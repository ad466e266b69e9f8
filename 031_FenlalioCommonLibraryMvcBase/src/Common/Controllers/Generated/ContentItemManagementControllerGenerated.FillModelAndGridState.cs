/*
 * Copies data from an init response into the management model, builds the matching init request,
 * and pushes paging state from the model onto two result grids. FillModel writes each model
 * property's Value and OriginalValue together, then calls OnAfterFillModel. SetGridState and
 * SetCustomSearchGridState both read the shared CurrentPagingStyle and PageNumber model fields, so
 * the two grids follow the same paging settings. The title helpers replace four span texts and
 * write two view elements directly to the HTTP response output.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Linq;
using System.Web.UI;
using System.Configuration;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract partial class ContentItemManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementModel>{
        /// <summary>
        /// A response field that is null leaves the model property unchanged, so a partial response
        /// only overwrites what it carries; after each assignment OriginalValue is set to what
        /// Value now holds.
        /// </summary>
        protected virtual void FillModel(InitContentItemManagementModelResponseMessage resp){
          if(resp.MatchingResult != null){
            // An empty list is treated like null: a response with zero matches keeps the model's
            // previous MatchingResult rather than clearing it.
            if(resp.MatchingResult.Count > 0){
              // The adapter receives the current model value along with the response list.
              Model.MatchingResult.Value = MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
              Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
          }
          // Unlike the list fields, SearchCriteria has no count check, so any non-null criteria in
          // the response replaces the model's criteria.
          if(resp.SearchCriteria != null){
            Model.SearchCriteria.Value = MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
            Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
          }
          // Simple values are copied straight across with no adapter call.
          if(resp.DisplayAdvancedParams != null){
                  Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                  Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
          }
          if(resp.SearchExecuted != null){
                  Model.SearchExecuted.Value = resp.SearchExecuted;
                  Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
          }
          if(resp.PageNumber != null){
                  Model.PageNumber.Value = resp.PageNumber;
                  Model.PageNumber.OriginalValue = Model.PageNumber.Value;
          }
          if(resp.StartIndex != null){
                  Model.StartIndex.Value = resp.StartIndex;
                  Model.StartIndex.OriginalValue = Model.StartIndex.Value;
          }
          if(resp.EndIndex != null){
                  Model.EndIndex.Value = resp.EndIndex;
                  Model.EndIndex.OriginalValue = Model.EndIndex.Value;
          }
          if(resp.CurrentPagingStyle != null){
                  Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                  Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
          }
          if(resp.CustomSearchMode != null){
                  Model.CustomSearchMode.Value = resp.CustomSearchMode;
                  Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
          }
          if(resp.SelectedFolder != null){
            Model.SelectedFolder.Value = MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
            Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
          }
          if(resp.ExtraFolders != null){
            if(resp.ExtraFolders.Count > 0){
              Model.ExtraFolders.Value = MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
              Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
          }
          // Custom query rows and columns go through the query builder adapter instead of the
          // common models adapter.
          if(resp.CustomQueryResult != null){
            if(resp.CustomQueryResult.Count > 0){
              Model.CustomQueryResult.Value = MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
              Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
          }
          if(resp.CustomQueryColumns != null){
            if(resp.CustomQueryColumns.Count > 0){
              Model.CustomQueryColumns.Value = MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
              Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
          }
          // Runs once after every field has been considered, even when the response set nothing.
          OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitContentItemManagementModelRequestMessage req){
            // A new parameters object is created on each call and then filled by
            // FillQueryParameters below.
            req.InitialSearchParameters = new ContentItemSearchQueryParametersDataContract();
            // The perspective is sent as the enum member's name, not its number.
            req.PerpectiveName = this.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);  
          // ControllerInitActionName is only set for the Index action; for any other InitAction it
          // keeps whatever value req already had.
          if(this.Model.InitAction == MvcBase.Common.Models.ContentItemManagementInitActionEnum.Index ){
            req.ControllerInitActionName = MvcBase.Common.Models.ContentItemManagementInitActionEnum.Index.ToString();
          }
        }

        public virtual void SetGridState(){
          // Paging style 0 maps to GRADUAL_BIND and 1 to NUMBERED; a null or any other value
          // matches neither branch, so the grid keeps its current style.
          if(((int?)Model.CurrentPagingStyle.Value) == 0){
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
          }
          else if(((int?)Model.CurrentPagingStyle.Value) == 1){
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);
          }
          // The page is applied only when the model has a page number and the grid has an active
          // paginator. With PageNumber 3, CurrentPage becomes 3.
          if(Model.PageNumber.Value != null){
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null){
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
              // The page size is read from the DefaultGridPageSize app setting on every call;
              // int.Parse throws if that setting is absent or not an integer.
              _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
          }
        }

        /// <summary>
        /// Uses the same style mapping and page rules as SetGridState, applied to the custom query
        /// result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState(){
          if(((int?)Model.CurrentPagingStyle.Value) == 0){
            _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
          }
          else if(((int?)Model.CurrentPagingStyle.Value) == 1){
            _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);
          }
          if(Model.PageNumber.Value != null){
            if(_grdCustomQueryResultGrid.ActivePaginator != null){
              _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
              _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
          }
        }

        public virtual void CleanUpTitleFields(){
           // Each span gets a fresh StringValueWrapper, so earlier title text is not kept.
           _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new MvcLib.Expressions.StringValueWrapper();
           _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new MvcLib.Expressions.StringValueWrapper();
           _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new MvcLib.Expressions.StringValueWrapper();
           _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new MvcLib.Expressions.StringValueWrapper();
        }

        public virtual void RenderTitleFields(){
            // Output goes straight to the response writer, with the title row rendered before the
            // search friendly text, so the response receives them in that order.
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)){
                ((MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1).Render(writer);
                ((MvcLib.ViewElements.MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText).Render(writer);
            }
        }
    }
}
