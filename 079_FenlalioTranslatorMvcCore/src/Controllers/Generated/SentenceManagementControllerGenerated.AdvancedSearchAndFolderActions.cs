    /*
     * Holds part of the abstract sentence management controller: the AdvancedSearchAjax, Folder
     * and DeleteFolder actions, plus the internal handlers for index, quick search, advanced
     * search, search toggling, paging style and search reset. Each public action first copies its
     * request arguments into per-action fields, because the parameterless Process…BoundArguments
     * callbacks read them from there. Those callbacks are applied either straight to a
     * session-stored model or as the init callback when a fresh model is built. The action is then
     * gated by a credit check and a before-action meta action before its …Internal method runs.
     * The search handlers reset paging state, validate, search, refresh the results grid and write
     * partial fields, returning an EmptyResult rather than a view.
     */
    using System;
    using System.Configuration;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;    
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    
    using Fenlalio.Translator.Mvc.Core.Models;
    
    using Fenlalio.Translator.Services.Contracts.Core;    
    

    namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
    {

        /// <summary>
        /// Defines the base class for the SentenceManagement controller.
        /// </summary>
        public abstract partial class SentenceManagementControllerGenerated
            : TranslatorManagementControllerBase<SentenceManagementModel>
        {                   
            
            
            
			#region GENERATED VIEW ACTION METHODS
		
			#region AdvancedSearchAjax

            /// <summary>
            /// Performs the AdvancedSearchAjax action.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult AdvancedSearchAjax(System.Nullable<SentenceManagementPerspectiveEnum> perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SentenceIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, SentenceTypeDataContract? sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
            {
                // The fields are set before any model work because both later branches reach
                // ProcessAdvancedSearchAjaxBoundArguments, which takes no parameters and reads
                // only these fields.
                _currentPerspective = perspective;
                _advancedSearchAjaxAllWords2Search = allWords2Search;
                _advancedSearchAjaxPageNumber = pageNumber;
                _advancedSearchAjaxStartIdx = startIdx;
                _advancedSearchAjaxEndIdx = endIdx;
                _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
                _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;                
                _advancedSearchAjaxOrderParam = orderParam;
				_advancedSearchAjaxSearchExecuted = searchExecuted;
				_advancedSearchAjaxCode = code;
				_advancedSearchAjaxSentenceType = sentenceType;
				_advancedSearchAjaxValueToSearch = valueToSearch;
				_advancedSearchAjaxAvailableTranslation = availableTranslation;
				_advancedSearchAjaxAvailableTranslationText = availableTranslationText;
			
                // In this mode the arguments overwrite the stored model's values unconditionally,
                // nulls included. For example, the parameterless overload passes null for every
                // search value, so with storage enabled it wipes the stored search criteria, page
                // number and paging style.
                if (this.ModelStorageEnabled)
                {            
                    // update the model from the outside if the model is stored in the session
                    ProcessAdvancedSearchAjaxBoundArguments();
                    UpdateCurrentContextUrl();
                }
                
                // Without storage, a model is built only when none exists, and the bound-argument
                // callback is handed to InitializeModel so the arguments land in the new model. If
                // storage is off and a model already exists, neither branch runs and the incoming
                // arguments never reach the model.
                if (!this.ModelStorageEnabled && Model == null)
                {
                    if (!this._currentPerspective.HasValue)
                    {
                        this._currentPerspective = perspective;
                    }
                    
                    base.InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null, null);                    
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Sentence Management"));
                }
                
                // EmptyResult stays the result for Ajax requests refused by the credit check or
                // the before-action step. Such requests get only the queued message, never a view.
                ActionResult result = new EmptyResult();                
 
                // AdvancedSearchAjax on
                if (this.HasCreditsToPerformAction("SentenceManagement.AdvancedSearchAjax"))
                {                    
                    if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))                    
                    {
                        // The internal handler runs only when both the credit check and the
                        // before-action meta action pass.
                        result = this.AdvancedSearchAjaxInternal();
                        
                        // The after-action step runs whenever the internal handler was reached,
                        // whatever its outcome. Crediting depends separately on IsActionSuccesful.
                        this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                        if (IsActionSuccesful())
                        {
                            // Credit controller action
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.AdvancedSearchAjax", "SentenceManagement", @"Translator");
                        }                        
                    }
                    else
                    {
                    	AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");                        
                        // Non-Ajax requests re-render the whole view with elements initialized, so
                        // the failure message is shown on a full page.
                        if (!this.Request.IsAjaxRequest())
                        {
							InitializeElements();                        
                        	result = View(this.ViewName, this.Model);
                        }
                    }
                }
				else
                {
					// The credit-failure path mirrors the before-action failure path: message
					// first, then a full view only for non-Ajax requests.
					AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
                
                return result;
            }
            
            /// <summary>
            /// Performs the AdvancedSearchAjax action.
            /// </summary>
            public ActionResult AdvancedSearchAjax()
            {
                // Supplies the default perspective and null for all thirteen other arguments.
                // Through the bound-argument step, those nulls become the model's search values.
                return this.AdvancedSearchAjax(SentenceManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }                
            
            /// <summary>
            /// Processes the AdvancedSearchAjax bound arguments.
            /// </summary>
            protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
            {
                // Each value is copied as received, with no null check, so a missing argument
                // clears the corresponding model value instead of keeping the old one.
                Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
                Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
                // StartIdx and EndIdx go into the search criteria. The internal search handlers
                // later set the model-level StartIndex and EndIndex, which are separate
                // properties.
                Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
                Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
                Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
                Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
                Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;                
                // SearchExecuted, PageNumber, CurrentPagingStyle, DisplayAdvancedParams and
                // AvailableTranslationText live on the model itself. The rest belong to
                // SearchCriteria.Value, which must be non-null here or these assignments throw.
                Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
                Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
                Model.SearchCriteria.Value.SentenceType.Value = _advancedSearchAjaxSentenceType;
                Model.SearchCriteria.Value.ValueToSearch.Value = _advancedSearchAjaxValueToSearch;
                Model.SearchCriteria.Value.AvailableTranslation.Value = _advancedSearchAjaxAvailableTranslation;
                Model.AvailableTranslationText.Value = _advancedSearchAjaxAvailableTranslationText;
            }            
            #endregion
            #endregion

            #region GENERATED VIEW ACTION METHODS
		
			#region Folder

            /// <summary>
            /// Performs the Folder action.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult Folder(System.Nullable<SentenceManagementPerspectiveEnum> perspective, string folderName, string folderCode)
            {
                // Follows the same pattern as AdvancedSearchAjax. folderName and folderCode are
                // kept only in fields, because ProcessFolderBoundArguments is empty in this class
                // unless a derived class overrides it.
                _currentPerspective = perspective;
                _folderFolderName = folderName;
                _folderFolderCode = folderCode;
			
                // With storage enabled, the empty bound-argument step changes nothing here, so
                // only the context URL update has any effect in this class.
                if (this.ModelStorageEnabled)
                {            
                    // update the model from the outside if the model is stored in the session
                    ProcessFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
                
                if (!this.ModelStorageEnabled && Model == null)
                {
                    if (!this._currentPerspective.HasValue)
                    {
                        this._currentPerspective = perspective;
                    }
                    
                    // The callback passed to initialization is the empty
                    // ProcessFolderBoundArguments, so the new model receives no folder values from
                    // this request.
                    base.InitializeModel(false, this.ProcessFolderBoundArguments, null, null);                    
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Sentence Management"));
                }
                
                ActionResult result = new EmptyResult();                
 
                // Folder on
                if (this.HasCreditsToPerformAction("SentenceManagement.Folder"))
                {                    
                    // FolderInternal is reached only after both gates pass, and crediting below
                    // again depends on IsActionSuccesful.
                    if (this.ExecuteBeforeActionMetaAction("Folder"))                    
                    {
                        result = this.FolderInternal();
                        
                        this.ExecuteAfterActionMetaAction("Folder");
                        if (IsActionSuccesful())
                        {
                            // Credit controller action
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.Folder", "SentenceManagement", @"Translator");
                        }                        
                    }
                    else
                    {
                    	AddExecuteBeforeActionFailedMessage("Folder");                        
                        if (!this.Request.IsAjaxRequest())
                        {
							InitializeElements();                        
                        	result = View(this.ViewName, this.Model);
                        }
                    }
                }
				else
                {
					AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
                
                return result;
            }
            
            /// <summary>
            /// Performs the Folder action.
            /// </summary>
            public ActionResult Folder()
            {
                return this.Folder(SentenceManagementPerspectiveEnum.Default, null, null);
            }                
            
            /// <summary>
            /// Processes the Folder bound arguments.
            /// </summary>
            protected virtual void ProcessFolderBoundArguments()
            {            
            }            
            #endregion
            #endregion

            #region GENERATED VIEW ACTION METHODS
		
			#region DeleteFolder

            /// <summary>
            /// Performs the DeleteFolder action.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult DeleteFolder(System.Nullable<SentenceManagementPerspectiveEnum> perspective, string folderName, string folderCode)
            {
                // Same flow as Folder. The folder name and code are stored for a possible override
                // of ProcessDeleteFolderBoundArguments, which does nothing in this class.
                _currentPerspective = perspective;
                _deleteFolderFolderName = folderName;
                _deleteFolderFolderCode = folderCode;
			
                if (this.ModelStorageEnabled)
                {            
                    // update the model from the outside if the model is stored in the session
                    ProcessDeleteFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
                
                if (!this.ModelStorageEnabled && Model == null)
                {
                    if (!this._currentPerspective.HasValue)
                    {
                        this._currentPerspective = perspective;
                    }
                    
                    // Initialization here also runs with an empty callback, so the deletion
                    // arguments live only in the fields.
                    base.InitializeModel(false, this.ProcessDeleteFolderBoundArguments, null, null);                    
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Sentence Management"));
                }
                
                ActionResult result = new EmptyResult();                
 
                // DeleteFolder on
                if (this.HasCreditsToPerformAction("SentenceManagement.DeleteFolder"))
                {                    
                    // Whether a folder is actually removed is up to DeleteFolderInternal. This
                    // method only gates, runs and credits it.
                    if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))                    
                    {
                        result = this.DeleteFolderInternal();
                        
                        this.ExecuteAfterActionMetaAction("DeleteFolder");
                        if (IsActionSuccesful())
                        {
                            // Credit controller action
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.DeleteFolder", "SentenceManagement", @"Translator");
                        }                        
                    }
                    else
                    {
                    	AddExecuteBeforeActionFailedMessage("DeleteFolder");                        
                        if (!this.Request.IsAjaxRequest())
                        {
							InitializeElements();                        
                        	result = View(this.ViewName, this.Model);
                        }
                    }
                }
				else
                {
					AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
                
                return result;
            }
            
            /// <summary>
            /// Performs the DeleteFolder action.
            /// </summary>
            public ActionResult DeleteFolder()
            {
                return this.DeleteFolder(SentenceManagementPerspectiveEnum.Default, null, null);
            }                
            
            /// <summary>
            /// Processes the DeleteFolder bound arguments.
            /// </summary>
            protected virtual void ProcessDeleteFolderBoundArguments()
            {            
            }            
            #endregion
            #endregion

 			#region GENERATED ACTION INTERNAL METHODS
			            
			#region Index
			
			/// <summary>
			/// The model is initialized before the elements, and titles are cleaned last. This is
			/// the only handler in this file that returns a full view.
			/// </summary>
			protected virtual ActionResult IndexInternal()
            { 
                InitModel();                 
                InitializeElements();                
                CleanUpTitleFields();
                return View(ViewName, Model);
            }           
            #endregion

			#region QuickSearchAjax
			
			protected virtual ActionResult QuickSearchAjaxInternal()
            { 
                // Quick search always hides the advanced parameters and restarts at the first
                // page. For example, with DefaultGridPageSize set to 20, StartIndex becomes 1 and
                // EndIndex becomes 20.
                Model.DisplayAdvancedParams.Value = false;
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a whole
                // number, so that setting must be present for either search to run.
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);                
                // On validation failure, the paging reset above is kept, and the message is
                // formatted with the configured minimum character count. No search is performed.
                if (!ValidateSearchModel())
                {
                    AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));                    
                    return new EmptyResult();            
                }
                
                // The search runs before the fields and grid are rebuilt, so the grid is refreshed
                // from page 0 with the new results.
                PerformSearch(false);
                InitializeFieldsPartial();
                RefreshMatchingResultsGrid(0);
                // Clears the advanced-search title so only the quick-search title shows.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
                // Appends the searched words in quotes to the current title text. For example,
                // "Quick search" with the term hello becomes "Quick search 'hello' (".
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + @" '" + (string)Model.SearchCriteria.Value.AllWords2Search + @"' (");
                UpdateSearchWidget();
                WriteFieldsPartial();                
                return new EmptyResult();
            }           
            #endregion

			#region AdvancedSearchAjax
			
			protected virtual ActionResult AdvancedSearchAjaxInternal()
            { 
                // Same reset as quick search, except that the advanced parameters stay visible.
                // The same configured page size sets EndIndex.
                Model.DisplayAdvancedParams.Value = true;
                Model.PageNumber.Value = 0;
                Model.StartIndex.Value = 1;
                Model.EndIndex.Value = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);                
                // Uses the same validation and minimum-characters message as quick search, and
                // also returns early with the paging already reset.
                if (!ValidateSearchModel())
                {
                    AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));                    
                    return new EmptyResult();            
                }
                
                PerformSearch(false);
                InitializeFieldsPartial();
                RefreshMatchingResultsGrid(0);
                // Only the quick-search title is cleared here. The advanced-search title is left
                // as the field initialization set it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
                UpdateSearchWidget();
                WriteFieldsPartial();                
                return new EmptyResult();
            }           
            #endregion

			#region ToggleAdvancedSearch
			
			protected virtual ActionResult ToggleAdvancedSearchInternal()
            { 
                // Flips the advanced-search flag. A null value becomes true, so advanced search
                // is shown.
                Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value != null ? ! Model.DisplayAdvancedParams.Value.Value : true;                
                // The search widget element is initialized before ShowAdvancedSearch is set, then
                // written out with the new flag. Reading .Value here cannot fail, because the line
                // above never leaves the flag null.
                InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
                WriteSearchWidget();                
                return new EmptyResult();
            }           
            #endregion

			#region ChangePagingStyle
			
			protected virtual ActionResult ChangePagingStyleInternal()
            { 
                // Switching paging style always returns to the first page.
                Model.PageNumber.Value = 0;
                // Acts as a two-state toggle: 0 becomes 1, while 1, null or any other number
                // becomes 0.
                if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
                {
                    Model.CurrentPagingStyle.Value = 1;
                }
                else
                {
                    Model.CurrentPagingStyle.Value = 0;
                }
                
                // PageNumber was just set to 0, so .Value cannot be null here and the grid redraws
                // from page 0 in the new style.
                RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);                
                return new EmptyResult();
            }           
            #endregion
            
            #region ResetSearchAjax
			
			protected virtual ActionResult ResetSearchAjaxInternal()
            {
                // A fresh criteria object is created when none exists or when storage is enabled.
                // With storage off and existing criteria, they are kept as they are before
                // ResetManagement runs.
                if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
                {
                    Model.SearchCriteria.Value = new SentenceIndexedSearchQueryParametersModel();
                }
                
                // The false argument is passed through to ResetManagement unchanged. The handler
                // then returns an EmptyResult, like the other Ajax handlers.
                ResetManagement(false);                
                return new EmptyResult();
            }
            #endregion
            #endregion
        }
    }
