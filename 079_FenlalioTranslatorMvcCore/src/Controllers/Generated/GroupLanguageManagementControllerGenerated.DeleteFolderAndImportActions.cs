/*
 * Defines request handling for a group-language management screen: deleting a folder, a chain of
 * import steps (Import, CheckImportFile, ImportFile, ImportPost), and the Index, search, paging
 * and reset logic behind the page. Each public action uses the same sequence. It stores its
 * arguments in controller fields and, when model storage is enabled, copies some of them onto the
 * model. It then checks HasCreditsToPerformAction and ExecuteBeforeActionMetaAction, runs the
 * matching virtual Internal method, runs the after meta action, and records a credit view only if
 * the action reports success. The Internal methods share state through the model and through view
 * element fields.
 */
using System;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    
    
    public abstract partial class GroupLanguageManagementControllerGenerated : TranslatorManagementControllerBase<GroupLanguageManagementModel> {

        /// <summary>
        /// This method processes the bounded model arguments of the Folder action.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments() {
            // The values come from the fields the Folder action fills before calling this hook.
            // Only the language id, scope id and language code are copied onto the model.
            Model.LanguageId.Value = _folderLanguageId;
            Model.ScopeId.Value = _folderScopeId;
            Model.LanguageCode.Value = _folderLanguageCode;
        }

        /// <summary>
        /// Parameterized version of the DeleteFolder action, which fully has its set of arguments explicit.
        /// </summary>
        /// <param name="perspective">The perspective of this call.</param>
        /// <param name="languageId">The id of the language of the folder to be deleted.</param>
        /// <param name="scopeId">The id of the folder to be deleted.</param>
        /// <param name="languageCode">The language of the folder to be deleted.</param>
        /// <param name="folderName">The name of the folder to be deleted.</param>
        /// <param name="folderCode">The code of the folder to be deleted.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<GroupLanguageManagementPerspectiveEnum> perspective, Nullable<long> languageId, Nullable<long> scopeId, string languageCode, string folderName, string folderCode) {
            // The fields are assigned before ProcessDeleteFolderBoundArguments runs, because that
            // hook reads these fields rather than the parameters. folderName and folderCode are
            // kept only in fields, so DeleteFolderInternal and any overrides must read them from
            // there.
            this._currentPerspective = perspective;
            this._deleteFolderLanguageId = languageId;
            this._deleteFolderScopeId = scopeId;
            this._deleteFolderLanguageCode = languageCode;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            // When model storage is off, the model is not touched and the current context URL is
            // not updated. The arguments still reach the rest of the action through the fields.
            if (this.ModelStorageEnabled) {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            // If neither gate passes and the request is AJAX, this EmptyResult is what the client
            // receives. Any feedback then exists only in the message added below.
            ActionResult returnValue = new EmptyResult();
            // The same action key string is used for this credit check and, with the ScreenCode
            // prefix, for the credit view recorded on success. Both must change together if the
            // action is renamed.
            if (HasCreditsToPerformAction("GroupLanguageManagement.DeleteFolder")) {
                if (ExecuteBeforeActionMetaAction("DeleteFolder")) {
                    returnValue = DeleteFolderInternal();
                    // The after meta action runs whenever the before step passed, even if
                    // DeleteFolderInternal failed. Only the credit recording below depends on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".GroupLanguageManagement.DeleteFolder"), "GroupLanguageManagement", "Translator");
                    }
                }
                else {
                    // When the before meta action refuses, DeleteFolderInternal is skipped
                    // entirely. A full request gets the page re-rendered with the added message,
                    // while an AJAX request gets the empty result.
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnValue = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Without credits, neither meta action runs. The response follows the same AJAX or
                // full-view split as the refused branch above.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Invokes the DeleteFolder action with its default arguments.
        /// </summary>
        public ActionResult DeleteFolder() {
            // Calls the full overload with the Default perspective and every other argument null.
            // Storing null into the model here clears LanguageId, ScopeId and LanguageCode when
            // model storage is enabled.
            return DeleteFolder(new Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum?(Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default), default(System.Nullable<long>), default(System.Nullable<long>), default(string), default(string), default(string));
        }

        /// <summary>
        /// This method processes the bounded model arguments of the DeleteFolder action.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments() {
            // Copies the same three values that ProcessFolderBoundArguments copies. A folder
            // deletion therefore leaves the model pointing at the language and scope that were
            // deleted from.
            Model.LanguageId.Value = _deleteFolderLanguageId;
            Model.ScopeId.Value = _deleteFolderScopeId;
            Model.LanguageCode.Value = _deleteFolderLanguageCode;
        }

        /// <summary>
        /// Parameterized version of the Import action, which fully has its set of arguments explicit.
        /// </summary>
        /// <param name="perspective">The perspective of this call.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Import(Nullable<GroupLanguageManagementPerspectiveEnum> perspective, string popupModelKey, string languageCode, Nullable<long> languageId) {
            this._currentPerspective = perspective;
            // These four fields are this action's only record of its arguments.
            // ProcessImportBoundArguments leaves the model unchanged, so popupModelKey,
            // languageCode and languageId reach ImportInternal only through the fields.
            this._importpopupModelKey = popupModelKey;
            this._importLanguageCode = languageCode;
            this._importLanguageId = languageId;
            if (this.ModelStorageEnabled) {
                ProcessImportBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            // Uses the same gate-and-credit sequence as DeleteFolder, with "Import" as the meta
            // action name and credit key.
            if (HasCreditsToPerformAction("GroupLanguageManagement.Import")) {
                if (ExecuteBeforeActionMetaAction("Import")) {
                    returnValue = ImportInternal();
                    ExecuteAfterActionMetaAction("Import");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".GroupLanguageManagement.Import"), "GroupLanguageManagement", "Translator");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("Import");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnValue = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Invokes the Import action with its default arguments.
        /// </summary>
        public ActionResult Import() {
            // Supplies the Default perspective and null for popupModelKey, languageCode and
            // languageId.
            return Import(new Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum?(Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default), default(string), default(string), default(System.Nullable<long>));
        }

        /// <summary>
        /// Implementation of the Import functionality.
        /// </summary>
        protected virtual ActionResult ImportInternal() {
            // Elements are initialized before view actions, and both run before the view is built
            // from ViewName and the model.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This method processes the bounded model arguments of the Import action.
        /// </summary>
        protected virtual void ProcessImportBoundArguments() {
        }

        /// <summary>
        /// Parameterized version of the CheckImportFile action, which fully has its set of arguments explicit.
        /// </summary>
        /// <param name="perspective">The perspective of this call.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckImportFile(Nullable<GroupLanguageManagementPerspectiveEnum> perspective) {
            // Unlike DeleteFolder and Import, this action takes only a perspective. It skips the
            // bound-argument step and UpdateCurrentContextUrl whether or not model storage is
            // enabled.
            this._currentPerspective = perspective;
            ActionResult returnValue = new EmptyResult();
            // Same gating as the other actions; the key "GroupLanguageManagement.CheckImportFile"
            // is used for both the check and the credit record.
            if (HasCreditsToPerformAction("GroupLanguageManagement.CheckImportFile")) {
                if (ExecuteBeforeActionMetaAction("CheckImportFile")) {
                    returnValue = CheckImportFileInternal();
                    ExecuteAfterActionMetaAction("CheckImportFile");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".GroupLanguageManagement.CheckImportFile"), "GroupLanguageManagement", "Translator");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("CheckImportFile");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnValue = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Invokes the CheckImportFile action with its default arguments.
        /// </summary>
        public ActionResult CheckImportFile() {
            // Calls the full overload with the Default perspective, which is the only argument
            // CheckImportFile has.
            return CheckImportFile(new Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum?(Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default));
        }

        /// <summary>
        /// Implementation of the CheckImportFile functionality.
        /// </summary>
        protected virtual ActionResult CheckImportFileInternal() {
            // Renders the full view in the same way as ImportInternal. Any file check has to come
            // from an override of this virtual method.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Parameterized version of the ImportFile action, which fully has its set of arguments explicit.
        /// </summary>
        /// <param name="perspective">The perspective of this call.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportFile(Nullable<GroupLanguageManagementPerspectiveEnum> perspective) {
            // Like CheckImportFile, this action has no bound arguments and does not update the
            // current context URL.
            this._currentPerspective = perspective;
            ActionResult returnValue = new EmptyResult();
            // Same credit and meta-action gate as the other actions, keyed on "ImportFile".
            if (HasCreditsToPerformAction("GroupLanguageManagement.ImportFile")) {
                if (ExecuteBeforeActionMetaAction("ImportFile")) {
                    returnValue = ImportFileInternal();
                    ExecuteAfterActionMetaAction("ImportFile");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".GroupLanguageManagement.ImportFile"), "GroupLanguageManagement", "Translator");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ImportFile");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnValue = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Invokes the ImportFile action with its default arguments.
        /// </summary>
        public ActionResult ImportFile() {
            // Passes the Default perspective as the only argument.
            return ImportFile(new Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum?(Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default));
        }

        /// <summary>
        /// Implementation of the ImportFile functionality.
        /// </summary>
        protected virtual ActionResult ImportFileInternal() {
            // The view-building sequence is the same as ImportInternal and
            // CheckImportFileInternal.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Parameterized version of the ImportPost action, which fully has its set of arguments explicit.
        /// </summary>
        /// <param name="perspective">The perspective of this call.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportPost(Nullable<GroupLanguageManagementPerspectiveEnum> perspective, string fileId, string format, string languageCode, Nullable<long> languageId) {
            this._currentPerspective = perspective;
            // fileId, format, languageCode and languageId are kept only in fields.
            // ProcessImportPostBoundArguments leaves the model unchanged, so ImportPostInternal
            // must read these fields.
            this._importPostFileId = fileId;
            this._importPostFormat = format;
            this._importPostLanguageCode = languageCode;
            this._importPostLanguageId = languageId;
            if (this.ModelStorageEnabled) {
                ProcessImportPostBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult returnValue = new EmptyResult();
            // Same gate-and-credit sequence, keyed on "ImportPost".
            if (HasCreditsToPerformAction("GroupLanguageManagement.ImportPost")) {
                if (ExecuteBeforeActionMetaAction("ImportPost")) {
                    returnValue = ImportPostInternal();
                    ExecuteAfterActionMetaAction("ImportPost");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".GroupLanguageManagement.ImportPost"), "GroupLanguageManagement", "Translator");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ImportPost");
                    if (!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        returnValue = View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    returnValue = View(this.ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Invokes the ImportPost action with its default arguments.
        /// </summary>
        public ActionResult ImportPost() {
            // Calls the full overload with the Default perspective and null for fileId, format,
            // languageCode and languageId.
            return ImportPost(new Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum?(Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementPerspectiveEnum.Default), default(string), default(string), default(string), default(System.Nullable<long>));
        }

        /// <summary>
        /// Implementation of the ImportPost functionality.
        /// </summary>
        protected virtual ActionResult ImportPostInternal() {
            // Renders the full view after initializing elements and view actions, like the other
            // import steps.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// This method processes the bounded model arguments of the ImportPost action.
        /// </summary>
        protected virtual void ProcessImportPostBoundArguments() {
        }

        /// <summary>
        /// Implementation of the Index functionality.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            // InitModel runs first so that InitializeElements and CleanUpTitleFields work on a
            // freshly prepared model before the view is rendered.
            this.InitModel();
            this.InitializeElements();
            CleanUpTitleFields();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Implementation of the QuickSearchAjax functionality.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal() {
            // A quick search always turns advanced parameters off and restarts at the first page.
            // The row window is 1-based, from StartIndex to EndIndex, while PageNumber starts at
            // 0.
            this.Model.DisplayAdvancedParams.Value = false;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // The page size comes from the DefaultGridPageSize app setting. For "20" the window is
            // rows 1 to 20. Int32.Parse throws ArgumentNullException if the setting is absent and
            // FormatException if it is not numeric.
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the paging reset above has already been written to the model,
            // but no search runs. The user gets an information message built from the
            // SimpleSearchMinCharacters template and setting.
            if (!(ValidateSearchModel())) {
                this.AddMessageToPanel(MessageType.Information, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the fields partial is initialized and the grid is refreshed
            // at page 0, so both read the new results.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the advanced title so that only the quick-search title is shown for this
            // result.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = (new StringValueWrapper());
            // Appends the search words to the current quick title text. For example, "Quick
            // search" with AllWords2Search "hello" becomes "Quick search 'hello' (". The text is
            // appended to, not replaced.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (new StringValueWrapper((_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + (" \'" + (this.Model.SearchCriteria.Value.AllWords2Search + "\' (")))));
            // The widget and the fields partial are written after the titles are set, and the AJAX
            // caller gets an EmptyResult.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of the AdvancedSearchAjax functionality.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal() {
            // Same paging reset as the quick search, except that advanced parameters are switched
            // on.
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Uses the same validation and the same minimum-characters message as the quick
            // search, so a failed advanced search is reported identically.
            if (!(ValidateSearchModel())) {
                this.AddMessageToPanel(MessageType.Information, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Clears the quick-search title and leaves the advanced title as it was. No search
            // words are appended in this path.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = (new StringValueWrapper());
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of the ToggleAdvancedSearch functionality.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal() {
            // Flips the advanced-search flag. A null DisplayAdvancedParams becomes true, so
            // advanced search is shown.
            this.Model.DisplayAdvancedParams.Value = (this.Model.DisplayAdvancedParams.Value == null ? true : ((bool)(this.Model.DisplayAdvancedParams.Value == false)));
            // The search widget element is re-initialized before its ShowAdvancedSearch flag is
            // set, so WriteSearchWidget outputs the widget in the toggled state.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // Reading .Value.Value is safe here because the line above has just set the flag to
            // true or false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of the ChangePagingStyle functionality.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal() {
            // Changing the paging style always returns to the first page, so the refreshed grid
            // starts at page 0.
            this.Model.PageNumber.Value = 0;
            // Toggles between styles 0 and 1. Any other value, including null (since null == 0 is
            // false), becomes 0.
            if (((bool)(this.Model.CurrentPagingStyle.Value == 0))) {
                this.Model.CurrentPagingStyle.Value = 1;
            }
            else {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            // PageNumber was set to 0 above, so unwrapping it with .Value.Value cannot fail here,
            // and the grid refreshes at page 0.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// Implementation of the ResetSearchAjax functionality.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal() {
            // A new, empty criteria model replaces the old one when none exists or when model
            // storage is enabled. With storage disabled and criteria present, the existing
            // criteria object is kept.
            if (((this.Model.SearchCriteria.Value == null) || (this.ModelStorageEnabled != false))) {
                this.Model.SearchCriteria.Value = new SentenceGroupIndexedSearchQueryParametersModel();
            }
            // ResetManagement(false) runs after the criteria are settled. The AJAX caller receives
            // an EmptyResult.
            ResetManagement(false);
            return new EmptyResult();
        }
    }
}
