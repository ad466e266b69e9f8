/*
 * A partial controller class implementing the Folder and DeleteFolder pseudo-actions and the
 * internal handlers for index, search, paging, reset and saved-search folders. Each public action
 * stores its arguments in fields. It then either runs its bound-argument hook and refreshes the
 * context URL (when model storage is enabled) or builds a new model. Next it checks credits and
 * the before-action meta step before delegating to its Internal method. The Internal handlers
 * change the shared Model, such as paging indices, search criteria and folders, and mostly return
 * an EmptyResult after writing partial output.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary> 
    /// Importexport ImpExpConfigManagementController. 
    /// </summary> 
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region Actions

        /// <summary>
        /// Pseudo-action function Folder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult Folder(ImpExpConfigManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // The arguments go into fields first, so an override of ProcessFolderBoundArguments
            // sees this request's values whether it runs directly below or as the InitializeModel
            // callback.
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With model storage enabled, the existing model is kept and only the hook and the
            // context URL are refreshed; the initialization block below is then skipped.
            if (this.ModelStorageEnabled)
            {
                 this.ProcessFolderBoundArguments();
                 this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && base.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // In this branch, ProcessFolderBoundArguments runs through InitializeModel's
                // callback rather than through the direct call above.
                base.InitializeModel(false, new Action(this.ProcessFolderBoundArguments), null, null);
                // The page name comes from the screen label lookup, with the literal text as the
                // fallback when no label is found.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Import/Export Configuration Management"));
            }
            // This EmptyResult is returned unchanged for Ajax requests that fail the credit or
            // before-action checks, so those callers receive only the queued messages.
            ActionResult result = new EmptyResult();
            // The credit key here is "ImpExpConfigManagement.Folder" without the screen prefix;
            // the view credit below prefixes it with ScreenCode.
            if (base.HasCreditsToPerformAction("ImpExpConfigManagement.Folder"))
            {
                // If the before-action meta step returns false, FolderInternal and the
                // after-action step are both skipped.
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    // The view credit is recorded only when the action is reported successful, so
                    // failed runs are not counted.
                    if (base.IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpConfigManagement.Folder","ImpExpConfigManagement","CommonLibrary");  
                    }
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("Folder");
                    // Non-Ajax requests re-render the whole view so the failure message in the
                    // panel is shown.
                    if (!base.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// A parameterless entry point that runs Folder with the Default perspective and a null
        /// folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
            return Folder(ImpExpConfigManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// An empty hook for subclasses; it runs before the model exists when storage is disabled,
        /// or against the stored model otherwise.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        { }

        /// <summary>
        /// Pseudo-action function DeleteFolder.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
		public ActionResult DeleteFolder(ImpExpConfigManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            // This follows the same flow as Folder, but uses its own name and code fields, the
            // "DeleteFolder" meta-action name and the "ImpExpConfigManagement.DeleteFolder" credit
            // key.
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if (this.ModelStorageEnabled)
            {
                 this.ProcessDeleteFolderBoundArguments();
                 this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && base.Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The DeleteFolder hook, not the Folder hook, is passed as the initialization
                // callback.
                base.InitializeModel(false, new Action(this.ProcessDeleteFolderBoundArguments), null, null);
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Import/Export Configuration Management"));
            }
            ActionResult result = new EmptyResult();
            if (base.HasCreditsToPerformAction("ImpExpConfigManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    ExecuteAfterActionMetaAction("DeleteFolder");
                    if (base.IsActionSuccesful())
                    {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpConfigManagement.DeleteFolder","ImpExpConfigManagement","CommonLibrary");  
                    }
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    if (!base.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, base.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!base.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, base.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This runs DeleteFolder with the Default perspective and null arguments.
        /// </summary>
        public ActionResult DeleteFolder()
        {
            return DeleteFolder(ImpExpConfigManagementPerspectiveEnum.Default, null, null);
        }
        
        protected virtual void ProcessDeleteFolderBoundArguments()
        { }

		#endregion



		#region Internal Actions

		/// <summary>
        /// Internal function IndexInternal
        /// </summary>
		protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before the elements, and title fields are cleaned before
            // the full view is returned.
            base.InitModel();
            this.InitializeElements();
            CleanUpTitleFields();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        ///  Internal function Quick Search.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always switches to simple mode and restarts at the first page; with
            // DefaultGridPageSize set to 20, rows 1 to 20 are requested. Int32.Parse throws if
            // that setting is missing or not numeric.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the minimum-character message is shown and nothing is
            // searched, though the paging values above are already reset.
            if (!ValidateSearchModel())
            {
                 AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                 return new EmptyResult();
            }
            
            // The search runs first, then the fields are prepared and the grid is refreshed at
            // page 0, before the titles are adjusted and written out.
            PerformSearch(false);

            InitializeFieldsPartial();

            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The search words are appended to the current title; for example, "Quick search" and
            // "abc" give "Quick search 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }

        /// <summary>
        ///  Internal function Advanced Search.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // This does the same as the quick search, except that advanced mode is set and only
            // the quick-search title is cleared.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (!ValidateSearchModel())
            {
                 AddMessageToPanel(MessageType.Error, String.Format(CommonLibrarySentences.CommonMessages. SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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

        /// <summary>
        /// Internal function Toggle Advanced Search params.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // A null flag counts as off, so the first toggle turns advanced parameters on; after
            // this line the flag always has a value.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
            // The search widget is rebuilt before its ShowAdvancedSearch is set, so the new flag
            // is what gets written.
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();
            return new EmptyResult();
        }

        /// <summary>
        /// Internal function perform operations related to Change Paging Style.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // Changing the paging style always returns to the first page.
            Model.PageNumber.Value = 0;
            // The style flips between 0 and 1: 0 becomes 1, and 1, null or any other value becomes
            // 0.
            if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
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

        /// <summary>
        /// Internal function perform operations related to Reset Search.
        /// </summary>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced when missing, or always when model storage is enabled;
            // otherwise the existing criteria object is passed on to ResetManagement.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new ImpExpConfigSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new EmptyResult();
        }
        
        /// <summary>
        /// Internal function perform operations related to save Search Folder.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The popup model fetched by SaveSearchAjaxPopupModelKey carries the folder entered by
            // the user in NewFolder.
            FolderEditModel model = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            FolderModel folder = model.NewFolder.Value;
            // The owner code is taken from the current user context for User and Company owners;
            // other owner types keep their existing code. A null OwnerType throws on the nullable
            // Value access.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                      folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                      break;
                 case OwnerTypeDataContract.Company:
                      folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                      break;
            }
            // A new GUID is generated on each save, so saving the same search twice creates two
            // separate folders.
            folder.FolderCode.Value = System.Guid.NewGuid().ToString();
            folder.ScreenCode.Value = ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // When no label is given, the folder name is used as its label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
            // The arguments of the current context URL are stored as the folder's arguments, each
            // value read through a StringValueWrapper cast; when there are none, Arguments is left
            // unchanged.
            List<MVCViewArgument> arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (arguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in arguments)
                {
                    FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
                    folderArgumentModel.Name.Value = argument.Name;
                    folderArgumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;
                    FolderArgumentModelValueNode node = new FolderArgumentModelValueNode(folderArgumentModel);
                    folder.Arguments.Value.AddChildNode(node);
                }
            }
			// The folder is persisted before the success message is added and before it is added
			// to the UI tree.
			folder.Persist();
            AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder","Folder {0} created."),folder.Name.Value));

            InitializeFolderWidgets();
            // The extra-folders tree is created when absent, so the new folder can always be
            // appended before AddExtraFolders runs.
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
            AddExtraFolders();
            // Both folder widgets are rendered straight into the response output, perspective
            // folders first and then the folders box, which is why an EmptyResult is returned.
            using (HtmlTextWriter writer = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
        }

        #endregion

	}

}
