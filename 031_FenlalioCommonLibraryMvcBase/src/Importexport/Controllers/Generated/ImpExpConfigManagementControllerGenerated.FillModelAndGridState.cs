/*
 * Moves data between the import/export configuration management screen's model and its service
 * messages, and sets up that screen's view elements. FillInitModelRequestMessage builds the init
 * request from the model and the current user context. FillModel copies the init response back
 * into the model field by field and then calls OnAfterFillModel. SetGridState and
 * SetCustomSearchGridState apply the model's paging style and page number to the main result grid
 * and the custom query grid. CleanUpTitleFields and RenderTitleFields reset the title spans and
 * write the title row straight to the HTTP response.
 */
using System;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Abstract partial class implementing ImpExpConfigManagementController controller
    /// </summary>
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region methods
        /// <summary>
        /// Each model field takes a value only when the response carries one, so any field the
        /// response leaves out keeps what the model already held. For each field filled, Value and
        /// OriginalValue end up holding the same object.
        /// </summary>
        protected virtual void FillModel(InitImpExpConfigManagementModelResponseMessage resp)
        {
            // A null list and an empty list are both skipped, so an empty MatchingResult never
            // clears results the model already has.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter is given the model's current value as well as the response data, so
                // the result is built with the existing value in hand rather than from the
                // response alone.
                Model.MatchingResult.Value = ImportexportModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }

            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = ImportexportModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }

            // Nullable flags and paging numbers are copied only when set, so a response with a
            // null PageNumber keeps the model's page.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }

            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }

            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }

            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }

            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }

            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }

            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }

            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }

            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }

            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }

            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }

            // The hook runs after every field has been copied, so overrides see the fully filled
            // model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Sends the perspective, user code, screen code and initial search parameters, so the
        /// service can build a model for this screen and user.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitImpExpConfigManagementModelRequestMessage req)
        {
            // A fresh parameters object is created before FillQueryParameters fills it, so any
            // parameters from an earlier request are not reused.
            req.InitialSearchParameters = new Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index action sets ControllerInitActionName; for any other InitAction the
            // property is left untouched.
            if (Model.InitAction == ImpExpConfigManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = ImpExpConfigManagementInitActionEnum.Index.ToString();
            }
        }

        /// <summary>
        /// Render the table with the results of the search, if any results are present
        /// </summary>
        public virtual void SetGridState()
        {
            // The stored paging style is an int compared with the enum values; a value matching
            // neither leaves the grid's current style in place.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            //Setup the Paginator
            if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The paginator is read after the style is set and is skipped when it is null or
                // no page number is stored. A stored page of 3 sets CurrentPage to 3.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size always comes from the DefaultGridPageSize app setting. For
                // example, "25" gives 25 rows per page. Int32.Parse throws if the setting is
                // missing or not a whole number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Uses the same logic as SetGridState but targets the custom query grid. Both grids read
        /// the same PageNumber and CurrentPagingStyle fields.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            //Setup the Paginator
            if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size comes from the same DefaultGridPageSize setting as the main grid,
                // so both grids page with equal sizes.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Gives each of the four title spans a new StringValueWrapper, dropping the text set by
        /// earlier searches before new titles are built.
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
            // The writer wraps the response's own output, so the markup goes straight into the
            // current response: first the title row cell, then the search friendly text.
            using (System.Web.UI.HtmlTextWriter output = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(output);
            }
        }
        #endregion methods
    }
}
