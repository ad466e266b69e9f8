/*
 * Moves screen state between the init service messages, the page model and the grid controls.
 * FillModel copies each part of the init response into the model, but only when that part is
 * present, and then calls OnAfterFillModel. FillInitModelRequestMessage builds the request from
 * the current perspective, user, screen code and query parameters. SetGridState and
 * SetCustomSearchGridState apply the model's paging style and page to the main result grid and to
 * the custom query grid. CleanUpTitleFields and RenderTitleFields reset the title spans and write
 * the title area straight to the HTTP response.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{ 
    public abstract partial class HorizontalLanguageManagementControllerGenerated
        : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {

        #region Service Calls

        /// <summary>
        /// A response part that is null, or a list with no items, leaves the model field untouched,
        /// so the value it had before the call survives. List and object parts go through an
        /// adapter's Transform, which receives both the current model value and the response part.
        /// Scalar parts such as PageNumber are assigned directly.
        /// </summary>
        protected virtual void FillModel(InitHorizontalLanguageManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value,resp.MatchingResult);
                // OriginalValue gets the value just set, so the field starts out unchanged
                // compared with what the service returned.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CoreModelsAdapter.Transform(Model.SearchCriteria.Value,resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            if (resp.DisplayAdvancedParams != null)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber != null)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex != null)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value,resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform(Model.BaseStates.Value,resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value,resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value,resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
			
			// This runs only after every field has been filled, so an override sees the complete
			// model.
			OnAfterFillModel();
		}

        /// <summary>
        /// Each request field is read from the current controller and model state, so the model's
        /// perspective and InitAction must be set before this is called.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitHorizontalLanguageManagementModelRequestMessage req)
        {
            // The parameters object must exist before FillQueryParameters runs, because that call
            // receives this property as its argument.
            req.InitialSearchParameters = new HorizontalLanguageIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // The action name is set only for the Index action. For any other InitAction the
            // request's ControllerInitActionName is left as it was.
            if (Model.InitAction == HorizontalLanguageManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = HorizontalLanguageManagementInitActionEnum.Index.ToString();
            }
        }

        #endregion
        #region Additional Members Section

        /// <summary>
        /// Paging style 0 maps to GRADUAL_BIND and 1 maps to NUMBERED. Any other value leaves the
        /// grid's current style as it is.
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
            // The page is applied only when the model has a page number and the grid reports an
            // active paginator. The check happens after the style is set.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
               // A PageNumber of 3 makes the active paginator show page 3.
               _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call.
                // Int32.Parse throws if that setting is missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Applies the same style mapping and page rules as SetGridState, but to the custom query
        /// result grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == 0)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
               _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Each of the four title spans gets a new StringValueWrapper in place of its previous
        /// text.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // The writer sends output straight to the response stream instead of to a view result.
            // The title cell is written first, then the search-friendly text.
            using (var htw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htw);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htw);
            }
        }

        #endregion

    }
}
