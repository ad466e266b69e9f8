#region '   Using Directives   '
using System;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
#endregion

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Represents a kind of type generated as a result of the MVC code generation.
    /// Please, do not change this file since any changes might be overwritten by next code generation.
    /// You should place any additional controller implementation in the class <see cref="LanguageManagementBulkActionController"/>.
    /// </summary>
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>{
        #region '   Control Declarations   '
        #endregion
        #region '   Methods   '        

        /// <summary>
        ///  Set grid state
        /// </summary>
        public virtual void SetGridState()
        {
            // Values other than 0 and 1 leave the grid's current paging style as it is.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle( Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND );
            }
            else if (Model.CurrentPagingStyle.Value == 1)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle( Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED ) ;
            }

            // Page number and size are only applied when a paginator is active. If the
            // RenderAllResults style leaves the grid without one, this block is skipped.
            if ( Model.PageNumber.Value.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the configuration on every call; int.Parse throws if
                // the "DefaultGridPageSize" setting is missing or not a number.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse( System.Configuration.ConfigurationManager.AppSettings[ "DefaultGridPageSize" ] );
            }
        }

        /// <summary>
        /// Resets the content of search widget.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            this.UpdateSearchWidget();

            this.WriteSearchWidget();
        }

        protected virtual void UpdateSearchWidget()
        {
            // This reads .Value.Value, so DisplayAdvancedParams must already hold a value;
            // SetCommonDefaultModelValues gives it false.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        protected virtual void WriteSearchWidget()
        {
            // The writer wraps the response output, so disposing it at the end of the block also
            // disposes the response writer it wraps.
            using ( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter( this.ControllerContext.HttpContext.Response.Output ) )
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render( writer );
            }
        }

        protected virtual void WriteGridTitleFields()
        {
            using ( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter( this.ControllerContext.HttpContext.Response.Output ) )
            {
                // The render order gives the order of the title parts in the response.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render( writer );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render( writer );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render( writer );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render( writer );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render( writer );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render( writer );
            }
        }
       
        protected virtual void SetCommonDefaultModelValues()
        {
            if ( !this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ( !this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if ( !this.Model.EndIndex.HasValue )
            {
                // EndIndex defaults to the page size, so with StartIndex 1 and a page size of 20
                // the first request covers rows 1 to 20.
                this.Model.EndIndex.Value = int.Parse( System.Configuration.ConfigurationManager.AppSettings[ "DefaultGridPageSize" ] );
            }
            if ( !this.Model.PageNumber.Value.HasValue)
            {
                // Page numbers start at 0, the same as in RefreshMatchingResultsGrid.
                this.Model.PageNumber.Value = 0;
            }
        }

        /// <summary>
        /// Auxiliary method to avoid duplication of code in the actions that do bulk methods on languages, the called del parameter must be the black box to call the service method.
        /// </summary>
        /// <param name="del"></param>
        /// <param name="successMsg"></param>
        /// <param name="warningMsg"></param>
        /// <returns></returns>
        protected virtual ActionResult InvokeMultipleLanguageService( ServiceInvoker del
                                                                    , string successMsg
                                                                    , string warningMsg )
        {
            // Without a selection, no service is called and only the warning is shown; the grid is
            // not refreshed.
            if ( this.Model.LanguagesSelected.HasValue )
            {
                NodeBase<LanguageIndexedSearchQueryResultSetModelValueNode> rs = null;
                CustomList<long> langKeys = null;

                GetSelectedLanguages( out langKeys
                                    , out rs );

                // The proxy is disposed right after the bulk call, so the delegate must not keep
                // it.
                using ( CoreServiceClient proxy = new CoreServiceClient() )
                {
                    del.Invoke( proxy
                              , langKeys );
                }

                // The selection is cleared after the service call and before the new search, so
                // the refreshed grid starts with nothing selected.
                this.Model.LanguagesSelected.Value.ClearChildNodes();

                /// Reinitializes as if a new search would be done.
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;

                /// After the bulk invokation (done with the selected records) the new search is done to update the list
                PerformSearch( false );
                // Page 0 matches the first page of results that the reset indexes just fetched.
                RefreshMatchingResultsGrid( 0 ); // First Page

                /// Display the success message to user
                RefreshMessagePanel( MessageType.Info, successMsg );
            }
            else
            {
                RefreshMessagePanel( MessageType.Warning, warningMsg );                
            }

            // Each part of the output is written straight into the response by the render calls,
            // so the action result itself is empty.
            return new EmptyResult();
        }

        /// <summary>
        /// Checks if the search criterias are correctly filled to proceed a search.
        /// </summary>
        /// <returns></returns>
        protected virtual bool ValidateSearchModel()
        {
            /// Validates if the all words search has the minimum number of characters.
            if ( CommonSettings.SimpleSearchMinCharacters > 0 )
            {
                // The check depends on the mode: in advanced mode an empty all-words field passes
                // and only a too-short one fails, while in quick mode the field is required. For
                // example, with a minimum of 3, "ab" fails in both modes, but no text fails only
                // in quick mode.
                if ( ( Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                       && this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                       && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters )
                    || ( !Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                       && ( !this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                            || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters ) ) )
                {
                    return false; // Cannot proceed since the all words search dont have the minimum lenght specified for it.
                }
            }

            return true;
        }

        /// <summary>
        /// Use the model to fill the query parameters object.
        /// </summary>
        /// <param name="queryPrms"></param>
        protected virtual void FillQueryParameters( LanguageIndexedSearchQueryParametersDataContract queryPrms )
        {
            if ( this.Model.SearchCriteria.Value.AllWords2Search.HasValue )
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }

            // Name, code and state are only sent when a folder is selected or advanced mode is on;
            // in quick mode only the all-words text, order and index range reach the query.
            if ( this.Model.SelectedFolder.HasValue
                 || ( this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value ) )
            {
                if ( this.Model.SearchCriteria.Value.Name.HasValue )
                {
                    // The trimmed value is wrapped in percent signs for a contains match, so "en"
                    // becomes "%en%". Whitespace-only input becomes "%%".
                    queryPrms.Name = String.Format( "%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim() );
                }

                if ( this.Model.SearchCriteria.Value.Code.HasValue )
                {
                    queryPrms.Code = String.Format( "%{0}%", this.Model.SearchCriteria.Value.Code.Value.Trim() );
                }

                queryPrms.State = this.Model.SearchCriteria.Value.State.Value;
            }

            // Fills the filter State criteria bases on the current perspectives: the languages that can
            // be activated are the inactive ones and the reverse, as the screen's initial search
            // (InitLanguageManagementBulkActionModel) takes them.
            if ( this.Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Activate )
            {
                queryPrms.State = BaseStateDataContract.Inactive;
            }
            else if ( this.Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Deactivate )
            {
                queryPrms.State = BaseStateDataContract.Active;
            }
            else if ( this.Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Delete )
            {
                queryPrms.State = BaseStateDataContract.Active;
            }

            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;

            if ( this.Model.StartIndex.HasValue )
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1; // Default
            }

            if ( this.Model.EndIndex.HasValue )
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = int.Parse( System.Configuration.ConfigurationManager.AppSettings[ "DefaultGridPageSize" ] ); ;
            }
        }

        /// <summary>
        /// Executes the refresh in grid according to the model existent values (search param filter fields values and others)
        /// </summary>
        /// <param name="pageNumber">Grid's page number to display (indexed by 0)</param>
        protected virtual void RefreshMatchingResultsGrid( int pageNumber )
        {
            this.UpdateCurrentContextUrl();

            // The page number is stored before SetGridState, which reads it from the model to set
            // the paginator's current page.
            this.Model.PageNumber.Value = pageNumber;

            this.InitializeFieldsPartial();

            this.SetGridState();

            using ( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter( this.ControllerContext.HttpContext.Response.Output ) )
            {
                // Only the grid title and the grid are written here; the other title spans are
                // written by WriteGridTitleFields.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render( writer );
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render( writer );
            }
        }

        protected virtual void InitializeFieldsPartial()
        {
            // The form is only built once, so fields that already exist are reused across partial
            // refreshes.
            if ( this._tblMainTableTrRowMiddleTdCell1TblForm == null )
            {
                this.InitializeMainTableRowMiddleCell1FormElement();
            }
        }

        protected virtual void WriteFieldsPartial()
        {
            using ( System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter( this.ControllerContext.HttpContext.Response.Output ) )
            {
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render( writer );
            }
        }

        protected virtual void RefreshMessagePanel( MessageType msgType
                                                  , string msgText )
        {
            this.Messages.Add( new MVCViewMessage
                                {
                                    MessageType = msgType
                                  , Text        = msgText
                                } );
        }

        protected virtual void PerformSearch( bool mantainPreviousValues )
        {
            // This is set before validation and the service call, so it means a search was
            // attempted, not that results were loaded.
            this.Model.SearchExecuted.Value = true;

            using ( CoreServiceClient proxy = new CoreServiceClient() )
            {
                CustomListDataContract<LanguageIndexedSearchQueryResultSetDataContract> rs = null;
                LanguageIndexedSearchRequestMessage req = new LanguageIndexedSearchRequestMessage( Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext )
                                                                    {
                                                                        QueryParameters = new LanguageIndexedSearchQueryParametersDataContract() 
                    
                                                                    };

                FillQueryParameters( req.QueryParameters );

                // When validation fails, no service call is made and MatchingResult keeps its old
                // value, but SearchExecuted is already set to true.
                if ( this.ValidateSearchParameters( req.QueryParameters ) )
                {
                    LanguageIndexedSearchResponseMessage resp = proxy.LanguageIndexedSearch( req );
                    rs = resp.QueryResult;

                    /// Registers the new grid results or extends it with the response.
                    if ( !mantainPreviousValues )
                    {
                        // A default node makes the adapter build a new result set from the
                        // response alone.
                        this.Model.MatchingResult.Value = CoreModelsAdapter.Transform( default( NodeBase<LanguageIndexedSearchQueryResultSetModelValueNode> ), rs ); // sending null means override previou state and fill with existing rs.
                    }
                    else
                    {
                        // The existing results are passed in so the response extends them instead
                        // of replacing them.
                        this.Model.MatchingResult.Value = CoreModelsAdapter.Transform( this.Model.MatchingResult.Value, rs ); // sending the previous state to fill with existing rs.
                    }

                }
            }
        }

        #endregion

    }
}
