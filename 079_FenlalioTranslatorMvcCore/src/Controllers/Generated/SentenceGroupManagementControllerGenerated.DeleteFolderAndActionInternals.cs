/*
 * Handles the DeleteFolder action's gatekeeping and the internal handlers behind the screen's
 * index, search, paging and saved-search actions. DeleteFolder copies its arguments into fields
 * and restores or builds the model. It then runs DeleteFolderInternal only when both the credit
 * check and the before-action meta action pass, and charges credits afterwards only on success.
 * The internal handlers change the shared Model and widget fields, then write partial output
 * straight to the response and return an EmptyResult. IndexInternal is the exception and returns
 * the full view.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Services;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
    using MVCViewArgument = Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument;
    
    public abstract partial class SentenceGroupManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<SentenceGroupManagementModel>
    {
        
        #region Public Actions

        #region DeleteFolder
        /// <summary>
        /// 
        /// This is a framework-defined button/link action. If you are doing any changes to this specific event, edit the partial class.
        /// 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(Nullable<SentenceGroupManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            // The arguments are stored in fields before any model processing, so that
            // ProcessDeleteFolderBoundArguments and DeleteFolderInternal can read them later in
            // this call.
            _currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            
            // With model storage enabled, the bound arguments are processed and the context URL
            // refreshed on every call, whether or not a model already exists.
            if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if(!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                // Without storage and with no model yet, a new model is built, and
                // ProcessDeleteFolderBoundArguments is passed to InitializeModel as a callback so
                // the arguments are applied during initialization.
                this.InitializeModel(false, this.ProcessDeleteFolderBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            
            // This EmptyResult is what an Ajax request gets when a check fails, since the view is
            // only rendered for non-Ajax requests.
            var actionResult = (ActionResult) new EmptyResult();
            
            if(base.HasCreditsToPerformAction("SentenceGroupManagement.DeleteFolder")) 
            {
                if(this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    #region View Logic
                    actionResult = this.DeleteFolderInternal();
                    #endregion
                    
                    // The after-action meta action runs even if the view logic failed. Credits are
                    // charged only when IsActionSuccesful reports success, under a key prefixed
                    // with ScreenCode.
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    
                    if(IsActionSuccesful()) 
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SentenceGroupManagement.DeleteFolder", "SentenceGroupManagement", "Translator");
                    }
                }
                else 
                {
                    // When the before-action meta action vetoes, DeleteFolderInternal is skipped
                    // and only a failure message is added.
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(ViewName, Model);
                    }
                }
            } 
            else
            {
                // When credits are insufficient, nothing runs except adding the message and, for
                // non-Ajax requests, re-rendering the current view.
                AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(ViewName, Model);
                }
            }
            
            return actionResult;
        }
        
        /// <summary>
        /// Overload of DeleteFolder action for default HTTP GET method target.
        /// 
        /// This is a framework-defined button/link action. If you are doing any changes to this specific event, edit the partial class.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            // The parameterless overload uses the Default perspective and null folder name and
            // code.
            return this.DeleteFolder(SentenceGroupManagementPerspectiveEnum.@Default, null, null);
        }
        
        #endregion

        #endregion

        #region Event arguments storage events
        #region DeleteFolder
        /// <summary>
        /// This is an empty hook, called either directly or through InitializeModel depending on
        /// ModelStorageEnabled. Overrides can read _deleteFolderFolderName and
        /// _deleteFolderFolderCode here.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        #endregion

        #endregion

        #region Private Action Methods

        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            this.InitializeElements();
            
            // Title fields are cleaned only after the elements exist, because InitializeElements
            // creates the title spans.
            CleanUpTitleFields();
            
            return this.View(ViewName, Model);
        }

        /// <summary>
        /// Quick search always starts from the first page. StartIndex is 1 and EndIndex comes from
        /// the DefaultGridPageSize setting, so a setting of 20 gives rows 1 to 20. int.Parse throws
        /// if the setting is missing or not numeric.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // On failed validation, no search runs and only a warning carrying the minimum
            // character count is produced.
            if(!ValidateSearchModel()) 
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);
            InitializeFieldsPartial();
            
            RefreshMatchingResultsGrid(0);
            
            // The advanced title is cleared, and the quick title gets the searched words appended
            // to its current text. For example, "Results" with words "tree" becomes "Results
            // 'tree' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            
            this.UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        
        /// <summary>
        /// This mirrors quick search, except the advanced flag is set to true and it is the
        /// quick-search title that gets cleared. The advanced title is not rewritten here.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            if(!ValidateSearchModel()) 
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            
            PerformSearch(false);
            InitializeFieldsPartial();
            
            RefreshMatchingResultsGrid(0);
            
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            this.UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the advanced-search flag. A null flag becomes true, so advanced search is
            // shown.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value == null ? true : !Model.DisplayAdvancedParams.Value;
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            // The second .Value cannot meet null here, because the line above has just assigned a
            // bool.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
            WriteSearchWidget();
            return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // The page is reset before the style changes, so the grid is refreshed from page 0.
            Model.PageNumber.Value = 0;

            // Paging style toggles between two values. 0 becomes 1, and anything else, including
            // null, becomes 0.
            if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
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
            // Criteria are replaced with a fresh instance when absent or when model storage is
            // enabled. Otherwise the existing object is kept and left to ResetManagement.
            if(Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new SentenceGroupIndexedSearchQueryParametersModel();
            }
            
            ResetManagement(false);
            
            return new EmptyResult();
        }

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder to save comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel saveSearchModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel folder = saveSearchModel.NewFolder.Value;

            // The owner code is filled from the current user or company according to the chosen
            // owner type. Any other owner type keeps whatever code the popup supplied.
            switch(folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }

            // A new GUID is generated on every save, so saving the same search twice creates two
            // separate folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // If no label was entered, the folder name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // The arguments of the current context URL are captured so that reopening the folder
            // can restore the search. Each value is cast to StringValueWrapper. If GetUrlArguments
            // returns null, the folder's Arguments are left untouched.
            List<MVCViewArgument> folderArguments = MVCHelper.GetUrlArguments(base.CurrentContextUrl.Value);
            if (folderArguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

                foreach (MVCViewArgument argument in folderArguments)
                {
                    FolderArgumentModel argumentModel = new FolderArgumentModel();
                    argumentModel.Name.Value = argument.Name;
                    argumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    FolderArgumentModelValueNode argumentNode = new FolderArgumentModelValueNode(argumentModel);
                    folder.Arguments.Value.AddChildNode(argumentNode);
                }
            }

            // The folder is persisted before the confirmation message is shown and before it is
            // added to the widgets.
            folder.Persist();
            
            AddMessageToPanel(MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            this.InitializeFolderWidgets();
            // ExtraFolders is created on first use. The new folder is appended, and
            // AddExtraFolders rebuilds the folder widgets from the list.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            this.AddExtraFolders(); 
            
            // Both folder widgets are rendered directly into the response output, which is why the
            // method returns an EmptyResult instead of a view.
            using(var writer= new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            
            return new EmptyResult();
        }

        
        #endregion
    }
}
