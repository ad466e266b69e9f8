/*
 * Runs the sentence group searches and writes pieces of the search page straight into the HTTP
 * response. PerformSearch builds an indexed search request from the model's criteria and paging
 * range through FillQueryParameters, then stores the converted result in MatchingResult.
 * PerformCustomSearch runs the selected folder's stored query through the query builder service
 * and stores the rows in CustomQueryResult. The Refresh and Write methods build the form if
 * needed, then render one or more elements directly to Response.Output. This lets AJAX calls
 * replace only part of the page.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Configuration;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using C = Fenlalio.Translator.Services.Contracts.Core;
    using M = Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using N = Fenlalio.Translator.Mvc.Core.Models;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.SOA;
    
    
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
    {
        /// <summary>
        /// When mantainPreviousValues is false, the adapter gets null and builds MatchingResult
        /// from the service result alone. When it is true, the adapter also gets the current
        /// MatchingResult, so the new rows are combined with what is already shown.
        /// </summary>
        public virtual void PerformSearch(bool mantainPreviousValues)
        {
            // This flag is set before validation, so it stays true even when the service is not
            // called and MatchingResult is left unchanged.
            this.Model.SearchExecuted.Value = true;
            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
            {
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryResultSetDataContract> serviceResult = null;
                Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchRequestMessage sentenceGroupIndexedSearchRequest = new Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                sentenceGroupIndexedSearchRequest.QueryParameters = new Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract();
                this.FillQueryParameters(sentenceGroupIndexedSearchRequest.QueryParameters);
                // The service is called only if validation passes. Otherwise the client is
                // disposed without a request.
                if (this.ValidateSearchParameters(sentenceGroupIndexedSearchRequest.QueryParameters))
                {
                    Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchResponseMessage response = client.SentenceGroupIndexedSearch(sentenceGroupIndexedSearchRequest);
                    serviceResult = response.QueryResult;
                    if ((mantainPreviousValues == false))
                    {
                        this.Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(null, serviceResult);
                    }
                    else
                    {
                        this.Model.MatchingResult.Value = Fenlalio.Translator.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.MatchingResult.Value, serviceResult);
                    }
                }
            }
        }
        
        /// <summary>
        /// The selected folder, its Query, StartIndex and EndIndex must all hold values. The
        /// nullable StartIndex and EndIndex are read with .Value, which throws if they are empty.
        /// </summary>
        protected virtual void PerformCustomSearch()
        {
            // The result columns are copied into the model first, so the grid and the request's
            // column list share the same column set.
            this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
            using (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient client = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QuerybuilderServiceClient())
            {
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage request = new Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryRequestMessage(this.CurrentUserContext);
                request.Columns = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
                request.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
                // The range from StartIndex to EndIndex is sent with HasPagingLogic set, so the
                // service returns only one page of the folder's query.
                request.HasPagingLogic = true;
                request.StartIndex = this.Model.StartIndex.Value.Value;
                request.EndIndex = this.Model.EndIndex.Value.Value;
                Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.ExecuteQueryResponseMessage response = client.ExecuteQuery(request);
                // The list returned by the adapter is stored as the CustomQueryResult value.
                this.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, response.QueryResult);
            }
        }
        
        /// <summary>
        /// Values of the perspective folder selection: Back is 0 and ClosePopUp is 1.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            
            Back = 0,
            
            ClosePopUp = 1,
        }
        
        /// <summary>
        /// Returns null when no item is selected, because the result type is nullable.
        /// </summary>
        private System.Nullable<SentenceGroupManagementControllerGenerated.PerpectiveFoldersEnum> GetSelectedPerspectiveFolder()
        {
            return this.GetPerpectiveFoldersSelectedItem();
        }
        
        /// <summary>
        /// The returned wrapper holds only folderLabel.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }
        
        /// <summary>
        /// This method and the other Get…Element methods return the cached view element fields of
        /// the search form. Several of them return the same field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return this._txtAllWords2Search;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCodeElement()
        {
            return this._txtCode;
        }
        
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetGroupTypeElement()
        {
            return this._selGroupType;
        }
        
        private static bool ReturnFalse1()
        {
            return false;
        }
        
        private static bool ReturnFalse2()
        {
            return false;
        }
        
        private static bool ReturnFalse3()
        {
            return false;
        }
        
        private static bool ReturnFalse4()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetCodeElement2()
        {
            return this._txtCode;
        }
        
        private MVCViewElement GetGroupTypeElement2()
        {
            return this._selGroupType;
        }
        
        private static bool ReturnFalse5()
        {
            return false;
        }
        
        private static bool ReturnFalse6()
        {
            return false;
        }
        
        private static bool? ReturnTrue1()
        {
            return true;
        }
        
        private static bool ReturnFalse7()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetCodeElement3()
        {
            return this._txtCode;
        }
        
        private MVCViewElement GetGroupTypeElement3()
        {
            return this._selGroupType;
        }
        
        private static bool? ReturnTrue2()
        {
            return true;
        }
        
        private static bool ReturnFalse8()
        {
            return false;
        }
        
        private MVCViewElement GetAllWords2SearchAdvancedElement4()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement GetCodeElement4()
        {
            return this._txtCode;
        }
        
        private MVCViewElement GetGroupTypeElement4()
        {
            return this._selGroupType;
        }
        
        private static bool ReturnFalse9()
        {
            return false;
        }
        
        private static bool ReturnFalse10()
        {
            return false;
        }
        
        /// <summary>
        /// The page number is stored before the grid state is set, so the grid renders the
        /// requested page. For example, a call with 3 renders page 3. The title span is written
        /// before the result grid, in that order, and together they make up the response.
        /// </summary>
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            // The form's elements are built lazily. Without this step the grid fields used below
            // could still be null.
            this.InitializeFieldsPartial();
            this.SetGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }
        
        /// <summary>
        /// Works like RefreshMatchingResultsGrid but applies the custom search grid state and
        /// writes only the custom query grid.
        /// </summary>
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            this.UpdateCurrentContextUrl();
            this.Model.PageNumber.Value = pageNumber;
            this.InitializeFieldsPartial();
            this.SetCustomSearchGridState();
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }
        
        /// <summary>
        /// The widget's advanced flag is updated before rendering, so the HTML matches the current
        /// DisplayAdvancedParams value.
        /// </summary>
        public virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        public virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams is read with .Value, which throws if the nullable is empty.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        }
        
        /// <summary>
        /// The form is built only once. Later calls see a non-null form field and do nothing.
        /// </summary>
        protected virtual void InitializeFieldsPartial()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblForm == null))
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }
        
        /// <summary>
        /// Renders the whole form into the response. InitializeFieldsPartial must run first, or the
        /// form field is null.
        /// </summary>
        public virtual void WriteFieldsPartial()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        
        public virtual void WriteSearchWidget()
        {
            using (System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
        
        /// <summary>
        /// The check applies only when SimpleSearchMinCharacters is above 0. With a minimum of 3,
        /// advanced mode rejects "ab" but accepts empty words. Simple mode rejects both "ab" and
        /// empty words, and accepts "abc".
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if ((Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0))
            {
                // In advanced mode, words are optional, but if they are given they must be long
                // enough.
                if ((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.HasValue 
                            && (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length 
                            < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
                {
                    return false;
                }
                else
                {
                    // In simple mode the words are the only criterion, so they must be present and
                    // long enough.
                    if (((this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() == false) 
                                && ((this.Model.SearchCriteria.Value.AllWords2Search.HasValue == false) 
                                || (this.Model.SearchCriteria.Value.AllWords2Search.Value.Length 
                                < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters))))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// The words are always trimmed. Code and GroupType are sent only when a folder is selected
        /// or advanced parameters are shown.
        /// </summary>
        protected virtual void FillQueryParameters(Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchQueryParametersDataContract queryPrms)
        {
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
            if ((this.Model.SelectedFolder.HasValue 
                        || (this.Model.DisplayAdvancedParams.HasValue 
                        && this.Model.DisplayAdvancedParams.Value.Value)))
            {
                if (this.Model.SearchCriteria.Value.Code.HasValue)
                {
                    // Code is trimmed and wrapped in percent signs, so " ab " becomes "%ab%".
                    queryPrms.Code = string.Format("%{0}%", this.Model.SearchCriteria.Value.Code.Value.Trim());
                }
                queryPrms.GroupType = this.Model.SearchCriteria.Value.GroupType.Value;
            }
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
            // Without a StartIndex, the range starts at 1.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = ((System.Nullable<long>)(this.Model.StartIndex.Value));
            }
            else
            {
                queryPrms.StartIdx = ((long)(1));
            }
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = ((System.Nullable<long>)(this.Model.EndIndex.Value));
            }
            else
            {
                // Without an EndIndex, the range ends at the DefaultGridPageSize app setting. For
                // example, a setting of "20" gives rows 1 to 20. int.Parse throws if the setting
                // is missing or not a number.
                queryPrms.EndIdx = ((long)(int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])));
            }
        }
    }
}
