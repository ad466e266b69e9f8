/*
 * Handles the search and folder actions of the horizontal language management screen. Each public
 * action stores its bound arguments in fields, then either copies them into the current model
 * (when model storage is enabled) or builds a new model and hands the matching
 * Process...BoundArguments method to InitializeModel. It then checks credits and runs the
 * before-action meta step. If both pass, it calls the overridable ...Internal method, runs the
 * after-action meta step and records a credited view only when the action succeeded. The search
 * Internal methods reset paging, validate, search, refresh the grid and write partial output, then
 * return an EmptyResult.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Controllers;
using System.Configuration;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Horizontal language management controller generated.
    /// </summary>
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {

        /// <summary>
        /// QuickSearchAjax.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Delegates to the three-argument overload with the default perspective and both
            // remaining arguments null.
            return QuickSearchAjax(HorizontalLanguageManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// ProcessQuickSearchAjaxBoundArguments.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Plain assignments, so null fields overwrite whatever search words and advanced flag
            // the model already held.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// AdvancedSearchAjax.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(HorizontalLanguageManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String code, BaseStateDataContract? state)
        {
            // The arguments go into fields first because ProcessAdvancedSearchAjaxBoundArguments
            // takes no parameters and reads these fields, whether it is called directly below or
            // passed to InitializeModel.
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxCode = code;
            _advancedSearchAjaxState = state;
            // With storage enabled, the arguments are applied to the current Model at once and the
            // context URL is updated to match.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without storage and with no Model yet, a new model is built and given
            // ProcessAdvancedSearchAjaxBoundArguments so the captured arguments can be applied
            // during initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
            }

            // Stays an EmptyResult when a check fails on an AJAX request, so the caller gets no
            // body, only the message added to the panel.
            ActionResult result = new EmptyResult();
            // The credit check uses the bare "HorizontalLanguageManagement.AdvancedSearchAjax"
            // key, while the credited view below prefixes ScreenCode to the same name.
            if (HasCreditsToPerformAction("HorizontalLanguageManagement.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The after-action meta step runs whatever IsActionSuccesful later reports;
                    // only the credit recording depends on success.
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HorizontalLanguageManagement.AdvancedSearchAjax", "HorizontalLanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    // For a normal page request, the elements are initialized and the full view is
                    // rendered so the failure message appears on the page.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when credits are insufficient; the before-action meta step and the
                // action itself are skipped entirely.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// AdvancedSearchAjax.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // Passes the default perspective and null for all eleven other arguments. With storage
            // enabled, this clears every search criterion, the page number and the paging style in
            // the model.
            return AdvancedSearchAjax(HorizontalLanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// ProcessAdvancedSearchAjaxBoundArguments.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // The words, indexes, order, name, code and state go into SearchCriteria. The page
            // number, paging style, advanced flag and executed flag go onto the model itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

        /// <summary>
        /// Folder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(HorizontalLanguageManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            // Same flow as AdvancedSearchAjax. Folder name and code are kept in fields, but
            // ProcessFolderBoundArguments is empty here, so they are not copied into the model by
            // this class.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HorizontalLanguageManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    // FolderInternal is overridable, and its result is returned as is when the
                    // checks pass.
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HorizontalLanguageManagement.Folder", "HorizontalLanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Folder.
        /// </summary>
        public ActionResult Folder()
        {
            // Delegates with the default perspective and null folder name and code.
            return Folder(HorizontalLanguageManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// ProcessFolderBoundArguments.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }

        /// <summary>
        /// DeleteFolder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(HorizontalLanguageManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            // Same flow as Folder. The folder arguments stay in fields, since
            // ProcessDeleteFolderBoundArguments is empty here.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HorizontalLanguageManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    // The credit key below is built from ScreenCode plus
                    // "HorizontalLanguageManagement.DeleteFolder".
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HorizontalLanguageManagement.DeleteFolder", "HorizontalLanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// DeleteFolder.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            // Delegates with the default perspective and null folder name and code.
            return DeleteFolder(HorizontalLanguageManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// ProcessDeleteFolderBoundArguments.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        /// <summary>
        /// IndexInternal.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Reinitializes the model, then the elements that read it, and clears the title fields
            // before rendering the full view.
            this.InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        /// <summary>
        /// QuickSearchAjaxInternal.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always hides advanced parameters and restarts at page 0. The rows run
            // from 1 to the configured page size; for example, a DefaultGridPageSize of "20" gives
            // rows 1 to 20. Int32.Parse throws if the setting is missing or not a number.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // On failed validation, the minimum character count is formatted into the warning. The
            // method returns before searching, so the grid is not refreshed.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)); 
                return new EmptyResult();
            }

            // The search runs first, then the fields are initialized, then the grid is refreshed
            // at page 0. Only after that are the titles adjusted and the widget and fields written
            // out.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
			
            // The advanced title is blanked, and the quick title gets the words appended; for
            // example, "Quick search" with words abc becomes "Quick search 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The cast uses the conversion that the AllWords2Search wrapper offers to String.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (String)Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
		    WriteFieldsPartial();
			
            return new EmptyResult();
        }

        /// <summary>
        /// AdvancedSearchAjaxInternal.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Mirrors QuickSearchAjaxInternal, except the advanced parameters are shown and the
            // quick title is blanked instead of extended.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters)); 
                return new EmptyResult();
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            // Only the quick title is cleared here; the advanced title keeps its current text.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();
		    WriteFieldsPartial();
            
            return new EmptyResult();
        }

        /// <summary>
        /// ToggleAdvancedSearchInternal.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the advanced-search flag. A null flag becomes true, so advanced search is
            // shown.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
            // The search widget element is rebuilt before ShowAdvancedSearch is set on it. After
            // the flip above, the flag always has a value, so reading .Value here cannot throw.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			// Only the search widget is written out; the grid and the other fields are left as
			// they were.
			WriteSearchWidget();
			
            return new EmptyResult();
        }

        /// <summary>
        /// ChangePagingStyleInternal.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching the paging style always returns to the first page.
            Model.PageNumber.Value = 0;
            // Style 0 becomes 1, and any other value becomes 0. For example: null gives 0, 1 gives
            // 0, 2 gives 0, and 0 gives 1.
            if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // The cast reads the page number that was just set to 0, so the grid refreshes at the
            // first page.
            RefreshMatchingResultsGrid((Int32)Model.PageNumber.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// ResetSearchAjaxInternal.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // A new criteria object is created when none exists or when model storage is enabled.
            // Otherwise the existing criteria object is kept and passed on to ResetManagement.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new HorizontalLanguageIndexedSearchQueryParametersModel();
            }
            // ResetManagement is called with false on every path, after the criteria have been
            // settled.
            ResetManagement(false);
            return new EmptyResult();
        }
    }
}
