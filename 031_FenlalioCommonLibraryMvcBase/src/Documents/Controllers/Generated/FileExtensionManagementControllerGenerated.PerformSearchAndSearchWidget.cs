using System;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Resources;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    /// <summary>
    /// Base controller for FileExtensionManagement
    /// </summary>
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
    	
        /// <summary>
        /// PerformSearch. Keeping mantainPreviousValues:true when calling this method, the 
        /// specified matching result will be added to the existing, additionally allowing
        /// to perform logic with the previous list (mergeation by dupicates).
        /// Keeping mantainPreviousValues:false will clear previous Matching results and only
        /// include new onesModel accrodingly.
        /// </summary>
        /// <param name="mantainPreviousValues">if set to <c>true</c> [mantain previous values].</param>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // The flag is set before validation, so it stays true even when the parameters fail
            // validation and no call is made.
            Model.SearchExecuted.Value = true;
            using (DocumentsServiceClient serviceClient = new DocumentsServiceClient())
            {
                CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> dataResult = null;
                FileExtensionSearchRequestMessage request =
                    new FileExtensionSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

                request.QueryParameters = new FileExtensionSearchQueryParametersDataContract();
                FillQueryParameters(request.QueryParameters);
                // On failed validation no service call is made and the existing matching result is
                // left unchanged.
                if (ValidateSearchParameters(request.QueryParameters))
                {
                    var response = serviceClient.FileExtensionSearch(request);
                    dataResult = response.QueryResult;

                    // A null first argument makes the adapter build a fresh list, discarding
                    // earlier matches; otherwise new rows are merged into the current list.
                    if (!mantainPreviousValues)
                    {
                        Model.MatchingResult.Value =
                        DocumentsModelsAdapter.Transform(
                                            null,
                                            dataResult);
                    }
                    else
                    {
                        Model.MatchingResult.Value =
                        DocumentsModelsAdapter.Transform(
                                            Model.MatchingResult.Value,
                                            dataResult);
                    }
                }
            }
        }

        /// <summary>
        /// Performs the search of the custom result in the database 
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The saved query's result columns are copied into the model first because both the
            // request columns and the result grid read them from there.
            Model.CustomQueryColumns.Value = Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (QuerybuilderServiceClient serviceClient = new QuerybuilderServiceClient())
            {
                ExecuteQueryRequestMessage request = new ExecuteQueryRequestMessage(CurrentUserContext);

                request.Columns = QuerybuilderModelsAdapter.Transform(
                                        Model.CustomQueryColumns.Value);

                request.QueryText = Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // Paging is delegated to the query service using the model's start and end
                // indices, which must both hold values here.
                request.HasPagingLogic = true;
                request.StartIndex = Model.StartIndex.Value.Value;
                request.EndIndex = Model.EndIndex.Value.Value;
                ExecuteQueryResponseMessage response = serviceClient.ExecuteQuery(request);
                
                // The response is written into the existing CustomQueryResult object rather than
                // assigned, so that object must already exist.
                QuerybuilderModelsAdapter.Transform(
                                    Model.CustomQueryResult.Value,
                                    response.QueryResult);
            }
        }

        /// <summary>
        /// Properies for validating the current state of the model
        /// </summary>
        /// <returns></returns>
        protected virtual bool ValidateSearchModel()
        {
            {
                // A minimum of zero or less switches the length check off, and every model passes.
                if (CommonSettings.SimpleSearchMinCharacters > 0)
                {
                    // The && operators bind tighter than ||, so this reads as two alternatives.
                    // With advanced parameters shown, free text may be absent but, if given, must
                    // reach the minimum length. Without them, free text is required and must reach
                    // the minimum. For example, with a minimum of 3, "ab" fails in both modes,
                    // while no text fails only in simple mode.
                    if (Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true &&
                        Model.SearchCriteria.Value.AllWords2Search.HasValue &&
                        Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ||
                        Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false &&
                        (!Model.SearchCriteria.Value.AllWords2Search.HasValue ||
                        Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
                    {
                        return false;
                    }

                }
                return true;
            }
        }

        /// <summary>
        /// Filling the Query Parameters dataobject with the data that the user has filled into the
        /// search form of the portal.
        /// </summary>
        /// <param name="queryPrms">The query prms.</param>
        protected virtual void FillQueryParameters(FileExtensionSearchQueryParametersDataContract queryPrms)
        {
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();


            // The detailed criteria are only sent when a folder is selected or the advanced panel
            // is open, so stale field values from a hidden advanced panel do not narrow a simple
            // search.
            if (Model.SelectedFolder.HasValue ||
                Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value == true)
            {
                if (Model.SearchCriteria.Value.Name.HasValue)
                
                    {
                        // The value is trimmed and wrapped in % wildcards so it matches anywhere
                        // in the name; "pdf" becomes "%pdf%".
                        queryPrms.Name = $"%{Model.SearchCriteria.Value.Name.Value.Trim()}%";
                    }
                        


                if (Model.SearchCriteria.Value.Extension.HasValue)
                
                    {
                        queryPrms.Extension = $"%{Model.SearchCriteria.Value.Extension.Value.Trim()}%";
                    }
                        


                if (Model.SearchCriteria.Value.Icon.HasValue)
                
                    {
                        queryPrms.Icon = $"%{Model.SearchCriteria.Value.Icon.Value.Trim()}%";
                    }
                        

                // Restricted is copied unconditionally inside this block, including when it has no
                // value.
                queryPrms.Restricted = Model.SearchCriteria.Value.Restricted.Value;
            }
        
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
            // The LastModified perspective overrides whatever ordering the user picked, so the
            // list is always newest first there.
            switch (Model.CurrentPerspective)
            {
                case FileExtensionManagementPerspectiveEnum.LastModified:
                    queryPrms.OrderParam = FileExtensionSearchOrderParamDataContract.VersionDateDESC;
                    break;
            }

            // Paging falls back to a first page starting at index 1 when the model holds no
            // indices.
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
                // Without an end index, the page size comes from the DefaultGridPageSize app
                // setting; int.Parse throws if that setting is missing or not a number.
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }


        /// <summary>
        /// Observer: Reacts to change to search results state.
        /// If there is a change on ResultsPagenumber it will
        /// trigger the grid action.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // The context URL and page number are updated before the fields are built, so the grid
            // state reflects the requested page.
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;

            // In a partial request the form may not have been built yet, and the grid elements
            // rendered below belong to it.
            InitializeFieldsPartial();

            SetGridState();
            // Only the grid title and the grid are written straight to the response, so the client
            // can replace just that region.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        /// <summary>
        /// Observer: Reacts to change to search results state.
        /// If there is a change on ResultsPagenumber it will
        /// trigger the grid action.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// Observer: Reacts to change to the display advanced params,
        /// full searchwidget can be reseted.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            // The widget's advanced flag is updated before rendering so the markup matches the
            // current DisplayAdvancedParams value.
            InitializeFieldsPartial();
            UpdateSearchWidget();
            WriteSearchWidget();
        }

        /// <summary>
        /// Observer: Reacts to change to the display advanced params,
        /// full searchwidget can be reseted.
        /// </summary>
        public virtual void UpdateSearchWidget()
        {
            // Value.Value throws if DisplayAdvancedParams holds no value.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        /// <summary>
        /// Initializes the fields partial, so the server can answer to an event without
        /// rendering the whole controller
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            // The form is built only once per controller instance; later partial calls reuse the
            // existing elements.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        /// <summary>
        /// Writes out the fields partial
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            // This assumes the form was already built, for example by InitializeFieldsPartial;
            // otherwise the field is null.
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
        }
        /// <summary>
        /// Writes out the SearachWidget partial
        /// </summary>
        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
        }
        
        
        #region default page initialize methods
   
        /// <summary>
        /// Default Controller for FileExtensionManagement. This method initializes a specific
        /// instance of the inherited class FileExtensionManagementController.
        /// </summary>
        protected FileExtensionManagementControllerGenerated()
            : base()
        {
        }

        #endregion
    }
}
