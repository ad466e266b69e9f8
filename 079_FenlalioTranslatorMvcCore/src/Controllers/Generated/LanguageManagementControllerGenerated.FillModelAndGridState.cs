/*
 * Copies the state returned by the init service into the controller's model, builds the init
 * request from the model and the user context, and pushes paging and title state onto the screen's
 * elements. FillModel maps each response field into the model's Value and OriginalValue, then runs
 * the OnAfterFillModel hook. FillInitModelRequestMessage goes the other way and fills the request
 * that starts initialization. SetGridState and SetCustomSearchGridState read the
 * CurrentPagingStyle and PageNumber that FillModel writes. CleanUpTitleFields and
 * RenderTitleFields reset the title spans and write the title markup straight to the HTTP
 * response.
 */
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Configuration;
using System.Linq;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {

       #region Adaptation methods

        
        /// <summary>
        /// Fills the Model properties from Response Message which was returned by the InitModel service operation.
        /// </summary>
        protected virtual void FillModel(InitLanguageManagementModelResponseMessage resp)
        {


        // Collection fields are copied only when the response list is non-null and has at least
        // one item. An empty list from the service therefore leaves whatever the model already
        // held rather than clearing it.
        if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives both the model's current value and the response data, and
                // its result replaces Value.
                Model.MatchingResult.Value = CoreModelsAdapter.Transform( Model.MatchingResult.Value,  resp.MatchingResult);

                // In every branch Value and OriginalValue are set to the same result. Fields
                // skipped by their check keep both values as they were.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
                 }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CoreModelsAdapter.Transform( Model.SearchCriteria.Value,  resp.SearchCriteria);

                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
                 }
        // Scalar fields need only a null check, so a null from the service can never reset a model
        // field to null.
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
                // SelectedFolder, BaseStates and ExtraFolders go through the common adapter. The
                // two custom query fields below use the query builder adapter instead.
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform( Model.SelectedFolder.Value,  resp.SelectedFolder);

                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
                 }

        if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = CommonModelsAdapter.Transform( Model.BaseStates.Value,  resp.BaseStates);


                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
                 }

        if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform( Model.ExtraFolders.Value,  resp.ExtraFolders);


                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
                 }

        if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform( Model.CustomQueryResult.Value,  resp.CustomQueryResult);


                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
                 }

        if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform( Model.CustomQueryColumns.Value,  resp.CustomQueryColumns);


                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
                 }


            // The hook runs after every mapping step, even when the response filled nothing.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills Request Message which will transfer the state of the controller to the Service.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitLanguageManagementModelRequestMessage req)
        {

            // A new parameters object is created on each call and is then populated by
            // FillQueryParameters below.
            req.InitialSearchParameters = new LanguageIndexedSearchQueryParametersDataContract();
            // The perspective is sent by its ToString name, and the user code and screen code come
            // from the controller context.
            req.PerpectiveName = Model.CurrentPerspective.ToString();
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;

            FillQueryParameters(req.InitialSearchParameters);


            // The action name is set only for the Index init action. For any other action,
            // ControllerInitActionName keeps whatever value the request already had.
            if (Model.InitAction == LanguageManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = LanguageManagementInitActionEnum.Index.ToString();
            }
        }



        #endregion


       #region Public methods provided by developer

        /// <summary>
        /// Sets the state of GrdResultList technical (sorted fields, expanded groups etc.).
        /// </summary>
        public virtual void SetGridState()       
        {

// A paging style of 0 selects gradual binding and 1 selects numbered paging. Any other value
// leaves the grid's current style unchanged.
if(Model.CurrentPagingStyle.Value == 0)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
        }
        if(Model.CurrentPagingStyle.Value == 1)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
        }



         // Paging is applied only when a page number is known and the grid has an active
         // paginator. Otherwise the page and page size stay as they were.
         if (Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
             // The page size is read from the DefaultGridPageSize app setting on every call. A
             // setting of "20" gives 20 rows, while a missing or non-numeric setting makes
             // int.Parse throw.
             _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Sets the state of GrdCustomQueryResultGrid technical (sorted fields, expanded groups etc.).
        /// </summary>
        public virtual void SetCustomSearchGridState()       
        {

// This method repeats the paging logic for the custom query grid. It reads the same model
// PageNumber and CurrentPagingStyle, so both grids share one paging state.
if(Model.CurrentPagingStyle.Value == 0)
        {
            _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
        }
        if(Model.CurrentPagingStyle.Value == 1)
        {
            _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
        }



         if (Model.PageNumber.Value.HasValue && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
             _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
             // The page size comes from the same DefaultGridPageSize setting as the main grid, and
             // the same parse failure applies.
             _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Cleans up content of all screen's title fields.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
                    // Each of the four title spans gets a new StringValueWrapper, replacing its
                    // previous text object.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }


        /// <summary>
        /// Clean up all titles and re-render the appropriate fields.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The writer wraps the current response's output, so the markup is appended to
            // whatever the response already contains.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title row is written before the search friendly text, and the response
                // output follows that order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
            }
        }
        #endregion
    }
}
