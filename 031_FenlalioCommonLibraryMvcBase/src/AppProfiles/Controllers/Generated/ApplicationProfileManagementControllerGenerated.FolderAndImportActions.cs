/*
 * Runs the request pipeline for the application profile management screen's search, folder, import
 * and administrative-selection actions. Each full action records its perspective and any inputs in
 * instance fields. Actions that take inputs copy them into Model through an overridable
 * Process...BoundArguments hook when ModelStorageEnabled is set, then refresh the context URL.
 * Every full action then checks credits and runs a before-action meta action, delegates the work
 * to a virtual ...Internal method, and runs the after-action meta action. It credits the view
 * under a ScreenCode-prefixed key only when IsActionSuccesful reports success. Parameterless
 * overloads call the full action with the Default perspective and null inputs.
 */
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    /// <summary>
    ///     This is an Auto Generated class with the intent of providing to its inheritors
    ///     methods to operate in the target MVC ApplicationProfileManagementController
    ///     Do NOT modify this class. Use inherit instead
    /// </summary>
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
        #region QuickSearchAjax

        /// <summary>
        /// QuickSearchAjax MVC action.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // Supplies the Default perspective and null for both remaining inputs.
            return QuickSearchAjax(ApplicationProfileManagementPerspectiveEnum.Default,null,null);
        }

        /// <summary>
        /// Copies the two stored quick-search values into the model's search text and
        /// advanced-parameters flag; both assignments are unconditional, so a null field overwrites
        /// whatever the model held before.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
            
        }
        #endregion


        #region AdvancedSearchAjax

        //
        // POST: /ApplicationProfileManagement/AdvancedSearchAjax
        
        /// <summary>
        /// AdvancedSearchAjax MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        /// <param name='allWords2Search'>Input for allWords2Search.</param>
        /// <param name='pageNumber'>Input for pageNumber.</param>
        /// <param name='startIdx'>Input for startIdx.</param>
        /// <param name='endIdx'>Input for endIdx.</param>
        /// <param name='currentPagingStyle'>Input for currentPagingStyle.</param>
        /// <param name='displayAdvancedParams'>Input for displayAdvancedParams.</param>
        /// <param name='orderParam'>Input for orderParam.</param>
        /// <param name='searchExecuted'>Input for searchExecuted.</param>
        /// <param name='description'>Input for description.</param>
        /// <param name='userOwnerCode'>Input for userOwnerCode.</param>
        /// <param name='bUOwnerCode'>Input for bUOwnerCode.</param>
        /// <param name='mainApplicationProfileName'>Input for mainApplicationProfileName.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ApplicationProfileManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
 // The perspective and every input are stored in instance fields before anything else, so the
 // bound-argument hook can read them without receiving parameters.
 _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search= allWords2Search;
_advancedSearchAjaxPageNumber= pageNumber;
_advancedSearchAjaxStartIdx= startIdx;
_advancedSearchAjaxEndIdx= endIdx;
_advancedSearchAjaxCurrentPagingStyle= currentPagingStyle;
_advancedSearchAjaxDisplayAdvancedParams= displayAdvancedParams;
_advancedSearchAjaxOrderParam= orderParam;
_advancedSearchAjaxSearchExecuted= searchExecuted;
_advancedSearchAjaxDescription= description;
_advancedSearchAjaxUserOwnerCode= userOwnerCode;
_advancedSearchAjaxBUOwnerCode= bUOwnerCode;
_advancedSearchAjaxMainApplicationProfileName= mainApplicationProfileName;
            
            // Inputs reach the model only when model storage is enabled; otherwise they stay in
            // the fields and the model keeps its earlier values. UpdateCurrentContextUrl is called
            // after the hook so it runs once the model already holds the new inputs.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // Starts as an empty result, and that is what an Ajax request gets back when the
            // credit check or the before-action fails, because those paths replace it only for
            // non-Ajax requests.
            ActionResult result = new EmptyResult();

            // The credit check uses the key without the ScreenCode prefix, while the credit
            // recorded below adds it; with ScreenCode "S1" the recorded key is
            // "S1.ApplicationProfileManagement.AdvancedSearchAjax".
            if (HasCreditsToPerformAction("ApplicationProfileManagement.AdvancedSearchAjax"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("AdvancedSearchAjax");
                // A false result here skips the internal action, the after-action and crediting
                // alike.
                if (success)
                {
                    // Whatever the internal method returns becomes the action's result; nothing
                    // later in this method replaces it.
                    result = AdvancedSearchAjaxInternal();
                    // The after-action runs unconditionally once the internal result exists, and
                    // before the success check, so crediting happens only after both meta actions
                    // have run.
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // Crediting depends on IsActionSuccesful, not on the returned ActionResult, so
                    // an unsuccessful action still returns its result but records no credit.
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.AdvancedSearchAjax", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // The failure message is added for every request, Ajax or not.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // This path skips the internal action, so the elements are set up here
                        // before the view is built.
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same shape as a failed before-action: a message
                // for every request, a view only for non-Ajax requests, and no meta action runs.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }

            return result;
        }
        
        /// <summary>
        /// AdvancedSearchAjax MVC action.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // Passes Default and twelve nulls; with model storage enabled, the hook then writes
            // null into every search criterion, the page number, the paging style and both flags,
            // clearing them.
            return AdvancedSearchAjax(ApplicationProfileManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Maps each stored advanced-search input onto the model: paging and display values go to
        /// top-level model properties, while filters, index range and ordering go into
        /// SearchCriteria. An override that does not call this base method loses all of these
        /// assignments.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            // The index range and the page number are set independently; nothing here relates
            // StartIdx and EndIdx to PageNumber.
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            // The order parameter is nullable and is stored as given, so a missing value sets the
            // criteria's ordering to null.
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            Model.SearchCriteria.Value.UserOwnerCode.Value = _advancedSearchAjaxUserOwnerCode;
            Model.SearchCriteria.Value.BUOwnerCode.Value = _advancedSearchAjaxBUOwnerCode;
            Model.SearchCriteria.Value.MainApplicationProfileName.Value = _advancedSearchAjaxMainApplicationProfileName;
            
        }
        #endregion


        #region Folder

        // GET: /ApplicationProfileManagement/Folder

        /// <summary>
        /// Folder MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        /// <param name='folderName'>Input for folderName.</param>
        /// <param name='folderCode'>Input for folderCode.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(ApplicationProfileManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
 // The folder name and code are kept in instance fields; the hook below moves neither into the
 // model, so an inheritor that needs them there must override it.
 _currentPerspective = perspective;
            _folderFolderName= folderName;
_folderFolderCode= folderCode;
            // Same binding rule as the advanced search: hook and URL update run only when model
            // storage is enabled.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // Stays empty for Ajax requests that fail the credit or before-action checks.
            ActionResult result = new EmptyResult();

            // Folder has its own credit key, separate from DeleteFolder, so opening and deleting a
            // folder are checked and credited independently.
            if (HasCreditsToPerformAction("ApplicationProfileManagement.Folder"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("Folder");
                // On failure the internal action and the after-action are both skipped.
                if (success)
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    // Credit is recorded under ScreenCode followed by
                    // ".ApplicationProfileManagement.Folder".
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.Folder", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // Message for every request, view only for full page requests.
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No credits: a message is added and neither meta action runs.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Folder MVC action.
        /// </summary>
        public ActionResult Folder()
        {
            // Default perspective with a null folder name and code.
            return Folder(ApplicationProfileManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Empty by default, so with model storage enabled only the context URL update has any
        /// effect for Folder.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
            
        }
        #endregion


        #region DeleteFolder

        // GET: /ApplicationProfileManagement/DeleteFolder

        /// <summary>
        /// DeleteFolder MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        /// <param name='folderName'>Input for folderName.</param>
        /// <param name='folderCode'>Input for folderCode.</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ApplicationProfileManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
 // Mirrors Folder, storing the same two inputs in DeleteFolder's own fields.
 _currentPerspective = perspective;
            _deleteFolderFolderName= folderName;
_deleteFolderFolderCode= folderCode;
            // Binding and URL update again depend on ModelStorageEnabled.
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            // Credit key specific to deleting a folder.
            if (HasCreditsToPerformAction("ApplicationProfileManagement.DeleteFolder"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("DeleteFolder");
                if (success)
                {
                    // The returned result is kept even when the success check below fails.
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    // Crediting waits until after the after-action has run.
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.DeleteFolder", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // The view is rendered only for non-Ajax requests; Ajax callers receive the
                    // empty result plus the added message.
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same insufficient-credits handling as the other actions.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// DeleteFolder MVC action.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            // Default perspective with null folder inputs.
            return DeleteFolder(ApplicationProfileManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Empty by default; the delete-folder inputs stay in their fields unless an inheritor
        /// binds them.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
            
        }
        #endregion


        #region Import

        /// <summary>
        /// Import MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        /// <param name='popupModelKey'>Input for popupModelKey.</param>
        /// <param name='languageCode'>Input for languageCode.</param>
        /// <param name='languageId'>Input for languageId.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Import(ApplicationProfileManagementPerspectiveEnum? perspective, string popupModelKey, string languageCode, long? languageId)
        {
 // Accepts only GET. The popup model key and both language values are stored in fields, and the
 // default hook leaves the model untouched.
 _currentPerspective = perspective;
            _importpopupModelKey= popupModelKey;
_importLanguageCode= languageCode;
_importLanguageId= languageId;
            // Binding runs only with model storage enabled.
            if (ModelStorageEnabled)
            {
                ProcessImportBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();

            // Import is checked and credited under its own key.
            if (HasCreditsToPerformAction("ApplicationProfileManagement.Import"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("Import");
                if (success)
                {
                    // ImportInternal by default renders the import view.
                    result = ImportInternal();
                    ExecuteAfterActionMetaAction("Import");
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.Import", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // Failure message, then a full view only outside Ajax.
                    AddExecuteBeforeActionFailedMessage("Import");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No credits means no meta actions and, for Ajax, an empty result.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Import MVC action.
        /// </summary>
        public ActionResult Import()
        {
            // Default perspective with null popup key, language code and language id.
            return Import(ApplicationProfileManagementPerspectiveEnum.Default, null, null, null);
        }
        /// <summary>
        /// Default behaviour only prepares and renders the page: elements and their messages first,
        /// then the inheritor's view actions, then the view named by ViewName with the current
        /// Model. It does not read the stored import inputs.
        /// </summary>
        protected virtual ActionResult ImportInternal()
        {
            InitializeElements();  // initializes the possible actions with their messages
            InitializeViewActions();  // placeholder for custom coded actions

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default, so the popup key and language values never reach the model unless
        /// overridden.
        /// </summary>
        protected virtual void ProcessImportBoundArguments()
        {
            
        }
        #endregion


        #region CheckImportFile

        // GET: /ApplicationProfileManagement/CheckImportFile
        /// <summary>
        /// CheckImportFile MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckImportFile(ApplicationProfileManagementPerspectiveEnum? perspective)
        {
 // Takes only a perspective and has no model-storage step, so neither a bound-argument hook nor
 // UpdateCurrentContextUrl runs for this action.
 _currentPerspective = perspective;
            
            ActionResult result = new EmptyResult();

            // Credit key for the import-file check, separate from Import and ImportFile.
            if (HasCreditsToPerformAction("ApplicationProfileManagement.CheckImportFile"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("CheckImportFile");
                if (success)
                {
                    // The internal result is returned regardless of the later success check.
                    result = CheckImportFileInternal();
                    ExecuteAfterActionMetaAction("CheckImportFile");
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.CheckImportFile", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // Failure message; view only for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("CheckImportFile");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same insufficient-credits path as the other actions.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// CheckImportFile MVC action.
        /// </summary>
        public ActionResult CheckImportFile()
        {
            // Default perspective is the only input.
            return CheckImportFile(ApplicationProfileManagementPerspectiveEnum.Default);
        }
        /// <summary>
        /// Same default rendering as ImportInternal: elements, then view actions, then the view;
        /// overriding this is where any file checking would be added.
        /// </summary>
        protected virtual ActionResult CheckImportFileInternal()
        {
            InitializeElements();  // initializes the possible actions with their messages
            InitializeViewActions();  // placeholder for custom coded actions

            return View(ViewName, Model);
        }
        #endregion


        #region ImportFile

        // GET: /ApplicationProfileManagement/ImportFile
        /// <summary>
        /// ImportFile MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportFile(ApplicationProfileManagementPerspectiveEnum? perspective)
        {
 // Like CheckImportFile, only the perspective is recorded and no model binding or URL update
 // happens.
 _currentPerspective = perspective;
            
            ActionResult result = new EmptyResult();

            // ImportFile has its own credit key.
            if (HasCreditsToPerformAction("ApplicationProfileManagement.ImportFile"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("ImportFile");
                if (success)
                {
                    // The internal result is returned even when no credit is recorded.
                    result = ImportFileInternal();
                    ExecuteAfterActionMetaAction("ImportFile");
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.ImportFile", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // Failure message; view only for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("ImportFile");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // No credits: message only, plus the view for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// ImportFile MVC action.
        /// </summary>
        public ActionResult ImportFile()
        {
            // Default perspective is the only input.
            return ImportFile(ApplicationProfileManagementPerspectiveEnum.Default);
        }
        /// <summary>
        /// Renders the view after setting up elements and view actions, with no import work of its
        /// own.
        /// </summary>
        protected virtual ActionResult ImportFileInternal()
        {
            InitializeElements();  // initializes the possible actions with their messages
            InitializeViewActions();  // placeholder for custom coded actions

            return View(ViewName, Model);
        }
        #endregion

        #region AdministrativeModeApplySelection

        // GET: /ApplicationProfileManagement/AdministrativeModeApplySelection
        /// <summary>
        /// AdministrativeModeApplySelection MVC action.
        /// </summary>
        /// <param name='perspective'>Input for perspective.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdministrativeModeApplySelection(ApplicationProfileManagementPerspectiveEnum? perspective)
        {
 // Takes only a perspective, so there is nothing to bind and the context URL is not updated.
 _currentPerspective = perspective;
            
            ActionResult result = new EmptyResult();

            // Separate credit key for applying a selection in administrative mode.
            if (HasCreditsToPerformAction("ApplicationProfileManagement.AdministrativeModeApplySelection"))
            {
                // execute the before action
                bool success = ExecuteBeforeActionMetaAction("AdministrativeModeApplySelection");
                if (success)
                {
                    // Overriding the internal method changes what this action does; the checks
                    // around it stay the same.
                    result = AdministrativeModeApplySelectionInternal();
                    ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");
                    if (IsActionSuccesful())
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagement.AdministrativeModeApplySelection", "ApplicationProfileManagement", "CommonLibrary");
                }
                else
                {
                    // Failure message; view only for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();  // initializes the possible actions with their messages
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits handled as in every other action here.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();  // initializes the possible actions with their messages
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// AdministrativeModeApplySelection MVC action.
        /// </summary>
        public ActionResult AdministrativeModeApplySelection()
        {
            // Default perspective is the only input.
            return AdministrativeModeApplySelection(ApplicationProfileManagementPerspectiveEnum.Default);
        }
        /// <summary>
        /// By default it only renders the view after setting up elements and view actions; no
        /// selection is applied here.
        /// </summary>
        protected virtual ActionResult AdministrativeModeApplySelectionInternal()
        {
            InitializeElements();  // initializes the possible actions with their messages
            InitializeViewActions();  // placeholder for custom coded actions

            return View(ViewName, Model);
        }
        #endregion


        /// <summary>
        /// Unlike the other internal defaults, it calls InitModel before InitializeElements and
        /// then CleanUpTitleFields instead of InitializeViewActions; InitModel comes first so the
        /// later steps act on the model as InitModel leaves it.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            InitializeElements();  // initializes the possible actions with their messages
            CleanUpTitleFields();
            return View(ViewName, Model);
        }

    }
}
