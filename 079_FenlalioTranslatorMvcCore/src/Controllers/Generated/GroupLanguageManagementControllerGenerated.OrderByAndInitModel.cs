using Fenlalio.Translator.Services.Contracts.Core;using Fenlalio.Translator.Mvc.Core.Models;using System;using System.Collections.Generic;using System.Text.RegularExpressions;using System.Linq;using System.Collections.ObjectModel;using System.ComponentModel;using System.Configuration;using System.Web.Mvc;using Fenlalio.CommonLibrary.MvcLib;using Fenlalio.CommonLibrary.MvcLib.Controllers;using Fenlalio.CommonLibrary.MvcLib.Expressions;using Fenlalio.CommonLibrary.MvcLib.Helpers;using Fenlalio.CommonLibrary.MvcLib.TreeModel;using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// This class contains all the actions to be used by MVC controllers of the application, but that aren't defined in the screen specification.<p/>
    /// The rest of methods are defined in the programming reference manual: <br/>
    /// - Standard actions <br/>
    /// - Partial actions <br/>
    /// - Custom actions <br/>
    /// - Helper methods <br/>
    /// - Custom actions that were defined but not placed in the manual, these must be copied to the end of that controller.
    /// <p/>
    /// All these methods shouldn't be removed (unless you're actually updating the method itself).
    /// </summary>    
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<
                GroupLanguageManagementModel>
    {

        #region  Public methods

        
#region Custom Actions
/// <summary>
        /// <em>Refresh the table with the list of all languages and scopes in the desired order.</em>
        /// <p/>        
        /// <p/>
        /// <p/>
        /// In perspective <strong>'View All Variables'</strong>, this can be done in the following contexts:<ul><li>GroupLanguageManagement_matchingResultsGrid<p/><UL><LI><STRONG><em>Column Header:</em></STRONG> the user clicks on any of the table's column headers</LI><LI><STRONG><em>Grid Footer: </em></STRONG> the user clicks on the field to filter the table</LI></UL></li></ul>
        /// <p/>
        /// <strong>Element ID and Label</strong> used in Javascript context: <strong>'GroupLanguageManagement_matchingResultsGrid'</strong> and <strong>'Matching Results'</strong>        
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, languageId, scopeId, languageCode, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, groupType);
        }

        /// <summary>
        /// Made protected in order to allow the developer to override, hook further logic and invoke the generated logic.
        /// </summary>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, GroupLanguageManagementPerspectiveEnum? perspective, long? languageId, long? scopeId, string languageCode, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceGroupIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceGroupTypeDataContract? groupType)
        {
            //  Store the ajax boundary arguments, so that the dependant ajax get methods can make use of them.
            _advancedSearchAjaxLanguageId = languageId;
            _advancedSearchAjaxScopeId = scopeId;
            _advancedSearchAjaxLanguageCode = languageCode;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCode = code;
            _advancedSearchAjaxGroupType = groupType;
            //  Standard business logic that is usually expected to be executed by the application layer ( Controller )
            _currentPerspective = perspective;

            //  Initialize the model from the back-end
            if (!ModelStorageEnabled && Model == null)
            {
                // The model is built from the back end only when it is not kept in storage and
                // none exists yet; a stored model keeps its previous state.
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Group Language Management"));
            }

            //  Restore ajax boundary parameters into the model
            ProcessAdvancedSearchAjaxBoundArguments();

            //  Adjust sorting parameters
            if (!String.IsNullOrWhiteSpace(sort))
            {
                // A new sort order clears the start and end indices so that the search restarts
                // from the first window under that order, instead of reusing an index range taken
                // from the old order.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<SentenceGroupIndexedSearchOrderParamDataContract>(sort);
            }
            
            //  Execute standard logic
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
                        
            //  Finish invoking the action.
            return new EmptyResult();
        }
#endregion
        
#region Custom Actions
/// <summary>
        /// Performs the query to go to next page - Grid 'Query Results' from Group Language Management Generic Maintenance.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? currentPageEndIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size comes from Model.EndIndex when it has a value; otherwise int.Parse
            // throws if the DefaultGridPageSize setting is missing or not an integer.
            int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Re-query when nothing has been loaded yet, or when the requested end index lies past
            // the loaded child nodes and past a single page. Example: page size 20, EndIdx 40,
            // ChildNodesCount 20 gives 40 > 20 and 40 > 20, so the search runs again. A null
            // EndIdx makes both lifted comparisons false, so only a null result forces the search.
            if (Model.CustomQueryResult.Value == null || ((currentPageEndIdx > Model.CustomQueryResult.Value.ChildNodesCount) && (currentPageEndIdx > pageSize)))
            {
                // The explicit cast of a null StartIdx throws InvalidOperationException, so the
                // search criteria must carry both indices before this branch runs. The new window
                // is shifted one position past the stored start.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;

                // currentPageEndIdx is known to be non-null here only when CustomQueryResult was not
                // null; with a null result and a null EndIdx, .Value throws.
                Model.EndIndex.Value = (int)currentPageEndIdx.Value + 1;

                PerformCustomSearch();
            }

            //  Refresh grid UI
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// <em>Sort the results - Grid 'Query Results'.</em>
        /// <p/>        
        /// <p/>
        /// <p/>
        /// In perspective <strong>'View All Variables'</strong>, this can be done in the following contexts:<ul><li>GroupLanguageManagement_customQueryResultGrid<p/><UL><LI><STRONG><em>Column Header:</em></STRONG> the user clicks on any of the table's column headers</LI></UL></li></ul>
        /// <p/>
        /// <strong>Element ID and Label</strong> used in Javascript context: <strong>'GroupLanguageManagement_customQueryResultGrid'</strong> and <strong>'Query Results'</strong>        
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Implemented by the developer for the action CustomQueryResultGridOrderBy; the base does nothing.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        #region Standard Actions
/// <summary>
        /// Initializes the model instance.
        /// </summary>
        protected override void InitModelInternal()
        {
            //  
            //  Query BackEnd in order to obtain Model Data
            //  
            if (!AvoidCallingInitTransaction)
            {
                InitGroupLanguageManagementModelResponseMessage result = null;
                // The service client is disposed as soon as the call returns; only the response
                // message is used afterwards.
                using (var client = new CoreServiceClient())
                {
                    // The request carries the current user context, so the initial data the back
                    // end returns is built for that user.
                    var request = new InitGroupLanguageManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    result = client.InitGroupLanguageManagementModel(request);
                }

                // FillModel receives null when AvoidCallingInitTransaction is false but the
                // service call throws, because the exception leaves this method before this line
                // is reached; otherwise it receives the service response.
                FillModel(result);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Group Language Management"));
            }
        }
#endregion
        #endregion
    }
}
