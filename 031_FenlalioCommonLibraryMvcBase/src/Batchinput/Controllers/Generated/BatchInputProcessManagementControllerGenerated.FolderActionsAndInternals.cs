/*
 * Handles the folder actions and the internal Ajax handlers of a partial batch-input management
 * controller. The public Folder and DeleteFolder actions store their arguments in fields and run a
 * bound-argument hook. When model storage is on, the hook runs at once; otherwise it runs through
 * InitializeModel, and only when no model exists yet. Each action then checks credits and runs
 * before/after meta-actions around its matching Internal method. The protected virtual Internal
 * handlers reset paging before searches, toggle the advanced-search flag or the paging style,
 * reset the criteria, or save the current search as a folder. Every Ajax handler returns an
 * EmptyResult, and several write widget HTML straight to the response.
 */
using CommonMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated: AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {
        #region XXXPerspective Action
        /// <summary>
        /// The parameters are copied into fields before anything else runs, because both
        /// ProcessFolderBoundArguments and FolderInternal read these fields rather than the
        /// arguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Folder(BatchInputProcessManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;

            // With model storage on, the hook runs against the stored model and the context URL is
            // refreshed. Without it, the hook is handed to InitializeModel, which runs only when
            // no model exists yet.
            if (ModelStorageEnabled)
            {
                ProcessFolderBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

				InitializeModel(false, ProcessFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process Management"));
            }

            // This stays empty when an Ajax request fails the credit check or the before-action
            // step. In that case only the panel message is added and no view is returned.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BatchInputProcessManagement.Folder"))
            {
                if (ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();

                    ExecuteAfterActionMetaAction("Folder");

                    // The view action is credited only after FolderInternal and the after-action
                    // step report success, so a failed run consumes nothing.
                    if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagement.Folder", "BatchInputProcessManagement", "CommonLibrary");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");

                    if (!Request.IsAjaxRequest())
                    {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// This overload has no verb restriction. It forwards the Default perspective with a null
        /// folder name and code.
        /// </summary>
        public ActionResult Folder()
        {
			return Folder(
				BatchInputProcessManagementPerspectiveEnum.Default,
				null, 
				null			);
		}

        /// <summary>
        /// This hook is empty here. Override it to act on _folderFolderName and _folderFolderCode
        /// once they are set.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        #endregion

        #region DeleteFolderXXXPerspective Action
        /// <summary>
        /// This follows the same pipeline as Folder, with its own argument fields, hook, credit key
        /// and meta-action name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult DeleteFolder(BatchInputProcessManagementPerspectiveEnum? perspective, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

				InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process Management"));
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("BatchInputProcessManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();

                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagement.DeleteFolder", "BatchInputProcessManagement", "CommonLibrary");
					}
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    if (!Request.IsAjaxRequest())
                    {
						InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
					InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Forwards the Default perspective with a null folder name and code to the POST overload.
        /// </summary>
        public ActionResult DeleteFolder()
        {
			return DeleteFolder(
				BatchInputProcessManagementPerspectiveEnum.Default,
				null, 
				null			);
		}

        /// <summary>
        /// This hook is empty here. Override it to act on _deleteFolderFolderName and
        /// _deleteFolderFolderCode.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }
        #endregion

        #region Index

        /// <summary>
        /// Builds the model and the view elements and clears the title fields, then renders the
        /// full view rather than a partial one.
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

        /// <summary>
        /// Every quick search restarts at the first page. With DefaultGridPageSize set to 20, the
        /// rows run from 1 to 20. int.Parse throws if the setting is missing or not an integer.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, the minimum-character message is shown and no search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

			InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The advanced title is blanked and the quick title has the search words appended. For
            // words abc, "<title>" becomes "<title> 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");

            UpdateSearchWidget();
			WriteFieldsPartial();

			return new EmptyResult();
        }
        #endregion

        #region AdvancedSearchAjax

        /// <summary>
        /// This mirrors the quick search, except that the advanced flag is set to true and the
        /// quick-search title is blanked instead.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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

        #endregion

        #region ToggleAdvancedSearchAjax

        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the advanced-search flag. A null flag becomes true, so advanced search is
            // shown.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value != null ? !Model.DisplayAdvancedParams.Value : true;

            // The widget is initialized before ShowAdvancedSearch is set. Reading .Value.Value is
            // fine here because the flag was just given a non-null value.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();

			return new EmptyResult();
        }
        #endregion

        #region ChangePagingStyleAjax

        /// <summary>
        /// The page is reset to 0 so the new style starts from the first page.
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
            Model.PageNumber.Value = 0;
            // Only 0 switches to 1. Any other value, for example 2, switches to 0.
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
        #endregion

        #region ResetSearchAjax

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            // The criteria are replaced when they are null or when model storage is on. Otherwise
            // the existing criteria object is kept, and ResetManagement does the rest.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new BatchInputProcessIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);

			return new EmptyResult();
		}

        #endregion

		#region SaveSearchAjax

		protected virtual ActionResult SaveSearchAjaxInternal()
        {
            // The folder being saved comes from the popup model stored under
            // SaveSearchAjaxPopupModelKey.
            FolderEditModel model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);

            #region Initialization

            var newFolder = model.NewFolder.Value;

            // The owner code comes from the current user or company. Any other owner type keeps
            // whatever code the popup supplied.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                {
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                }
                case OwnerTypeDataContract.Company:
                {
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                        break;
                }
            }

            // A fresh GUID is used, so each save creates a separate folder even when the name
            // repeats.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();

            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;

            // If no label was entered, the folder name is used as the label.
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;

			#endregion
			#region Arguments

			// The current context URL's arguments are copied into the folder so that opening it
			// can replay this search. When args is null, Arguments is left unchanged.
			List<MVCViewArgument> args = CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (args != null)
            {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

                foreach (var argument in args)
                {
                    var argumentModel = new FolderArgumentModel();

                    argumentModel.Name.Value = argument.Name;
                    // This assumes each URL argument value is a StringValueWrapper. Any other type
                    // throws InvalidCastException.
                    argumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    var argumentValueNode = new FolderArgumentModelValueNode(argumentModel);
                    newFolder.Arguments.Value.AddChildNode(argumentValueNode);
                }
            }
			#endregion

			// The folder is persisted before the success message and the widget update.
			newFolder.Persist();
            AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

			InitializeFolderWidgets();
			// ExtraFolders is created on the first save, and the new folder is appended before
			// AddExtraFolders runs.
			if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
			AddExtraFolders();

			#region Widget Writing
			// Both folder widgets are rendered straight into the response output, which is why the
			// method returns an EmptyResult.
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
			}
			#endregion

			return new EmptyResult();
		}
		#endregion
	}
}
