/*
 * Runs content item searches against the common and query-builder services and writes grid and
 * widget HTML fragments straight into the HTTP response. PerformSearch builds a request from the
 * current user context, fills it from the model's criteria and paging indices through
 * FillQueryParameters, and stores the adapted result in MatchingResult. PerformCustomSearch
 * instead runs the selected folder's stored query text with its result columns and paging. Search
 * criteria, paging indices and results pass between these methods through Model. The grid refresh
 * methods call InitializeFieldsPartial so the form element fields exist before they are rendered.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementModel>
    {
        #region Virtual support methods
        

        /// <summary>
        /// When mantainPreviousValues is false the adapter gets null, so MatchingResult is built
        /// from this response alone; when true the current MatchingResult is handed to the adapter
        /// together with the new rows.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when the parameters are
            // rejected and no service call is made.
            Model.SearchExecuted.Value = true;

            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchQueryResultSetDataContract> queryResult = null;

                Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                request.QueryParameters = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchQueryParametersDataContract();

                // Paging indices fall back to 1 and the DefaultGridPageSize setting inside
                // FillQueryParameters, so the request always carries a range.
                this.FillQueryParameters(request.QueryParameters);

                // If validation fails, the service is not called and MatchingResult keeps whatever
                // value it had.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchResponseMessage response = serviceClient.ContentItemSearch(request);
                    queryResult = response.QueryResult;

                    if (!mantainPreviousValues)
                        Model.MatchingResult.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(null, queryResult);
                    else
                        Model.MatchingResult.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                }

            }
        }
        

        protected virtual void PerformCustomSearch()
        {
            // The folder's result columns are copied into the model first, because the request
            // columns below are built from this model value.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;

            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(CurrentUserContext);
                request.Columns = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value);
                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                
                // StartIndex and EndIndex must both hold values here; reading the inner Value of
                // an empty nullable throws InvalidOperationException.
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = serviceClient.ExecuteQuery(request);

                // The list returned by the adapter is stored as the CustomQueryResult value.
                Model.CustomQueryResult.Value = global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        

        /// <summary>
        /// A zero or negative SimpleSearchMinCharacters disables the check entirely and the model
        /// is always accepted.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
                // A null DisplayAdvancedParams counts as simple mode. In simple mode the search
                // words are required and must reach the minimum length; in advanced mode they may
                // be absent but, if given, must still reach it. With a minimum of 3: simple mode
                // with no words or "ab" fails, advanced mode with no words passes, advanced mode
                // with "ab" fails.
                if ((!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)) || (Model.DisplayAdvancedParams.Value.GetValueOrDefault() && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))
                    return false;
            }

            return true;
        }
        

        protected virtual void FillQueryParameters(Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchQueryParametersDataContract queryPrms)
        {
            // The free-text words are always sent when present, whatever the folder or
            // advanced-mode state.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

            // Name, description and code filters are only applied when a folder is selected or the
            // advanced parameters are shown; otherwise they are left out even if the model holds
            // values.
            if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // Each value is trimmed and then wrapped in % for contains-style matching, so "
                // abc " is sent as "%abc%".
                if (Model.SearchCriteria.Value.Name.HasValue)
                    queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
                if (Model.SearchCriteria.Value.Description.HasValue)
                    queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
                if (Model.SearchCriteria.Value.Code.HasValue)
                    queryPrms.Code = string.Format("%{0}%", Model.SearchCriteria.Value.Code.Value.Trim());
            }

            // OrderParam is copied unconditionally, so SearchCriteria must already exist.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // With no indices in the model the range defaults to the first page, for example 1 to
            // 20 when DefaultGridPageSize is "20".
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.Value;
            else
                queryPrms.StartIdx = 1;
            
            // int.Parse throws if the DefaultGridPageSize setting is missing or not a whole
            // number.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.Value;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }


        /// <summary>
        /// Writes only the grid title and result grid as an HTML fragment into the response output;
        /// the method returns nothing, so the caller receives just this markup.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            // The requested page is stored in the model before the form is built and the grid
            // state is set.
            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            
            SetGridState();

            using (HtmlTextWriter w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(w);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(w);
            }
        }


        /// <summary>
        /// Same sequence as RefreshMatchingResultsGrid, but it sets the custom search grid state
        /// and renders only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();

            SetCustomSearchGridState();
            
            using (HtmlTextWriter w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(w);
            }
        }


        /// <summary>
        /// Syncs the advanced-search flag onto the widget before rendering it, so the written
        /// markup reflects the current mode.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();

            WriteSearchWidget();
        }
        

        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams must hold a value; unlike ValidateSearchModel, this read has
            // no null default.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }


        /// <summary>
        /// The form element tree is built once and reused; a second call does nothing because the
        /// field is already set.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
        }


        /// <summary>
        /// Expects the form element to have been built already, for example through
        /// InitializeFieldsPartial.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(w);
            }
        }
        

        /// <summary>
        /// Renders the widget field as it stands; nothing here builds the form first.
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter w = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(w);
            }
        }
        

        #endregion

        /// <summary>
        /// Explicit values keep each member's number fixed even if the members are reordered.
        /// </summary>
        protected enum PerpectiveFoldersEnum : int
        {
            Back = 0,
            CreateTopButton = 1,
            ClosePopUp = 2,
        }

    }
}
