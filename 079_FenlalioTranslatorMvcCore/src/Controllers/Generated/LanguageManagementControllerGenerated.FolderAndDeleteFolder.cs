/*
 * Provides the Folder and DeleteFolder actions of the language management controller, along with
 * the internal handlers for its index, quick and advanced search, advanced-parameter toggle,
 * paging style and search reset. Both public actions run the same steps in order: they store their
 * arguments in fields, bind or initialize the model, check credits, run the before-action hook,
 * call the matching internal method, run the after-action hook and then credit the view if the
 * action succeeded. The Ajax search handlers reset paging, validate the criteria, search, rebuild
 * the partial fields and write them out. They then return an EmptyResult, because their output has
 * already been written through the Write methods.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        #region Properties

        #endregion Properties

        #region Fields
        #region elements declaration

        #endregion elements declaration
        #region search parameters declaration

        #endregion search parameters declaration

        #region parameters declaration

        #endregion parameters declaration

        #endregion Fields

        #region MVCController specific internal actions virtual methods

        /// <summary>
        /// Copies the values captured for the advanced search Ajax action from fields into the
        /// model's paging state and nested search criteria. It writes through
        /// Model.SearchCriteria.Value, so both Model and its criteria must already exist when it
        /// runs.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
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

        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(LanguageManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            // The arguments are stored in fields first, because ProcessFolderBoundArguments reads
            // them whether it is called directly or passed to InitializeModel as a callback.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage on, the bound-argument hook is applied to the current model and
            // the context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With model storage off, a model is built only when none exists yet, and the same
            // hook is passed in so the new model receives the arguments.
            if (ModelStorageEnabled == false && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Management"));
            }
            // EmptyResult is the default, so an Ajax request that fails the credit or hook check
            // gets an empty response. A normal request instead gets the full view again, carrying
            // the added message.
            ActionResult result = new EmptyResult();
            // Credits are checked against the key "LanguageManagement.Folder". The view is
            // credited later under a different key, one that ScreenCode prefixes.
            if (HasCreditsToPerformAction("LanguageManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    // The after-action hook runs whatever FolderInternal returned, and it runs
                    // before the success check. The view is credited only when IsActionSuccesful
                    // reports success after both steps.
                    ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagement.Folder", "LanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The parameterless overload routes to the main action with the Default perspective and
        /// null folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(LanguageManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// An empty hook that derived classes override to copy the Folder arguments into the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments() { }

        /// <summary>
        /// Mirrors Folder step for step, but uses its own argument fields, its own bound-argument
        /// hook, the credit key "LanguageManagement.DeleteFolder" and the hook name "DeleteFolder".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(LanguageManagementPerspectiveEnum? perspective, String folderName, String folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (ModelStorageEnabled == false && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Management"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("LanguageManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagement.DeleteFolder", "LanguageManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (Request.IsAjaxRequest() == false)
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (Request.IsAjaxRequest() == false)
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The parameterless overload calls DeleteFolder with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(LanguageManagementPerspectiveEnum.Default, null, null);
        }

        protected virtual void ProcessDeleteFolderBoundArguments() { }

        protected virtual ActionResult IndexInternal()
        {
            // Initializes the model before the view elements, then clears the title fields before
            // the whole view is rendered.
            InitModel();
            InitializeElements();
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            // The search always restarts on page 0 and covers rows 1 through the configured page
            // size. With a DefaultGridPageSize of 20, for example, EndIndex becomes 20. If the
            // setting is missing or not numeric, Int32.Parse throws.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // If validation fails, a warning that includes the minimum character count is added
            // and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced search title and appends the search words and an opening
            // parenthesis to the quick search title. For example, "Results" with the words "fr"
            // becomes "Results 'fr' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (String)Model.SearchCriteria.Value.AllWords2Search + "' (");

            UpdateSearchWidget();

            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Differs from the quick search only in that it shows the advanced parameters and
            // clears the quick search title instead of extending it.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();

            WriteFieldsPartial();
            return new EmptyResult();
        }

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips whether the advanced parameters are shown; a null flag becomes true. The
            // search widget is then rebuilt and written out, so only that widget is refreshed.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
            // The flag is assigned after the widget is initialized, so it applies to the widget
            // instance that is then written out.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Switching style always goes back to page 0, so the grid is redrawn from its first
            // page.
            Model.PageNumber.Value = 0;
            // Style 0 becomes 1, and any other value becomes 0. A null value also becomes 0,
            // because null does not equal 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced with a fresh instance when none exist or whenever model
            // storage is on. Otherwise the existing instance is kept, and ResetManagement(false)
            // performs the rest of the reset.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new LanguageIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);
            return new EmptyResult();
        }





        #endregion MVCController specific internal actions virtual methods

        #region mock action specifics
        #endregion mock action specifics

    }
    #pragma warning restore
}
