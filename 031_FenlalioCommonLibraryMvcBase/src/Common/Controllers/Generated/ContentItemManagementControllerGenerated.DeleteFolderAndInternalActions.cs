using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
    // <summary>
    // This class represents the controller for the ContentItemManagement screen.
    // </summary>
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
    {
        /// <summary>
        /// Returns the view representing the DeleteFolder
        /// </summary>
        /// <param name="perspective">A value for the perspective variable</param>
        /// <param name="folderName">A value for the folderName variable</param>
        /// <param name="folderCode">A value for the folderCode variable</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder(ContentItemManagementPerspectiveEnum? perspective, String folderName, String folderCode) {

            _currentPerspective = perspective;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;

            // When the model is stored, it already exists, so the arguments are applied to it
            // directly and the context URL is updated to match this call.
            if(ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();

                UpdateCurrentContextUrl();
            }

            // 
            // If the model storage has not been enabled, then it's necessary to initialize the model
            // 
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The bound-argument processor is handed to InitializeModel so it runs as part of
                // initialisation, while the model is being built from scratch.
                InitializeModel(false, ProcessDeleteFolderBoundArguments);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Management"));
            }

            ActionResult uiMatterDeleteFolder = new EmptyResult();

            // The credit check comes before the before-action hook, so a user without credits
            // never runs DeleteFolderInternal or any meta action.
            if (HasCreditsToPerformAction("ContentItemManagement.DeleteFolder"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    uiMatterDeleteFolder = DeleteFolderInternal();

                    ExecuteAfterActionMetaAction("DeleteFolder");

                    if(IsActionSuccesful())
                    {
                        // Credit is charged only after the after-action hook runs and only when
                        // the action reports success. A failed delete costs nothing.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemManagement.DeleteFolder", "ContentItemManagement", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");

                    //
                    // If the request is not ajax and the before action fails, then the ui has to be initialized
                    //
                    if (!Request.IsAjaxRequest())
                    {
                        // An ajax caller gets an EmptyResult and relies on the panel message. A
                        // full request needs the elements rebuilt before the view is rendered.
                        InitializeElements();

                        uiMatterDeleteFolder = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                //
                // If the request is not ajax and the before action fails, then the ui has to be initialized
                //
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();

                    uiMatterDeleteFolder = View(ViewName, Model);
                }
            }

            return uiMatterDeleteFolder;
        }

        /// <summary>
        /// Returns the view representing the DeleteFolder, having the default values for the arguments
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteFolder() {
            // The parameterless overload forces the Default perspective with no folder, which
            // gives a perspective value even when none was bound.
            return DeleteFolder(ContentItemManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// This function processes the bound arguments for the DeleteFolder, using the current variable values for it
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments() {
        }

        /// <summary>
        /// This function returns the view to the Index
        /// </summary>
        /// <returns>The corresponding view</returns>
        protected virtual ActionResult IndexInternal() {

            InitModel();

            InitializeElements();

            CleanUpTitleFields();

            return View(ViewName, Model);
        }
 
        /// <summary>
        /// This function returns an EmptyVIew to the QuickSearchAjax
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
           
            Model.DisplayAdvancedParams.Value = false;

            Model.PageNumber.Value = 0;

            Model.StartIndex.Value = 1;

            // The page size comes from the DefaultGridPageSize app setting. A missing or
            // non-numeric value makes Int32.Parse throw before any validation runs, and the model
            // has already been changed by then. With a setting of 20, the first page covers items
            // 1 to 20.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);            

            // When validation fails, the paging and advanced-display flags set above stay on the
            // model, but no search runs and nothing is rendered.
            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();

            RefreshMatchingResultsGrid(0);

            // The advanced title is cleared, so only the quick search title carries text after a
            // quick search.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

            // The title ends with an open parenthesis on purpose. The closing text is left to
            // whatever writes it after this, presumably the result count. A null AllWords2Search
            // shows up as empty quotes.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

            UpdateSearchWidget();            

            WriteFieldsPartial();
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// This function returns an EmptyVIew to the AdvancedSearchAjax
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            
            Model.DisplayAdvancedParams.Value = true;

            Model.PageNumber.Value = 0;

            Model.StartIndex.Value = 1;

            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);            

            if(!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();

            RefreshMatchingResultsGrid(0);

            // Only the quick title is cleared here. The advanced title keeps whatever text it
            // already had.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();            

            WriteFieldsPartial();
            
            return new EmptyResult();
        }

        /// <summary>
        /// This function returns an EmptyView to the ToggleAdvancedSearch
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {

            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;

            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

            WriteSearchWidget();
            
            return new EmptyResult();
        }

        /// <summary>
        /// This function returns an EmptyView to the ChangePagingStyle
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {

            // The page number is reset before the grid is refreshed, so a new paging style always
            // starts on the first page and never keeps an offset from the old style.
            Model.PageNumber.Value = 0;

            // Any non-zero value switches to 0, and only 0 switches to 1. With a value of 2 the
            // style becomes 0; with 0 it becomes 1.
            this.Model.CurrentPagingStyle.Value = (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null) ? 1 : 0;

            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
        }

        /// <summary>
        /// This function returns an EmptyVIew to the ResetSearchAjax
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {

            //
            // If the current model's search criteria are null or the model is being stored between requests then create a new SearchCriteriaModel
            //
            if (this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                // When the model is stored between requests, the old criteria object is always
                // replaced, so no stale criteria survive in storage. Otherwise the existing
                // non-null object is kept as it is and left to ResetManagement.
                this.Model.SearchCriteria.Value = new ContentItemSearchQueryParametersModel();
            }
            
            ResetManagement(false);
            
            return new EmptyResult();
        }

        /// <summary>
        /// This function returns an EmptyVIew to the SaveSearchAjax
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
             
            FolderEditModel folderEditModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);

            FolderModel newFolder = folderEditModel.NewFolder.Value;
            // Only USER and COMPANY owners get an owner code here. Any other owner type keeps the
            // code the popup already supplied. A null owner type throws at .Value.
            switch (newFolder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;

                case OwnerTypeDataContract.Company:
                    newFolder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;

            }

            //Fill Folder
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            // Tying the folder to ScreenCode means the saved search only shows up on this screen.
            newFolder.ScreenCode.Value = this.ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // When no label is given, the folder name is used, so the label is never left empty
            // after save.
            newFolder.Label.Value = newFolder.Label.HasValue?newFolder.Label.Value : newFolder.Name.Value;

            // The folder's arguments are a snapshot of the current context URL, so saving the
            // search stores the criteria that are in the URL. When the URL yields no argument
            // list, the folder is saved with no arguments.
            List<MVCViewArgument> existingArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            //Fill Arguments   
            if (existingArguments != null)
            {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (MVCViewArgument argument in existingArguments)
                {

                    FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
                    folderArgumentModel.Name.Value = argument.Name;
                    // This cast assumes every URL argument value is a StringValueWrapper. Any
                    // other type throws here, before Persist runs.
                    folderArgumentModel.Value.Value = ((StringValueWrapper)argument.Value).Value;

                    FolderArgumentModelValueNode folderArray = new FolderArgumentModelValueNode(folderArgumentModel);

                    newFolder.Arguments.Value.AddChildNode(folderArray);
                }
            }

            // The folder is persisted before it is added to the model, so a failed persist shows
            // no success message and renders nothing.
            newFolder.Persist();

            this.AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

            InitializeFolderWidgets();
            
            //Adds the recently created folder to the current model for it to be rendered later, setting fields to avoid empty values in the model
            if (!Model.ExtraFolders.HasValue)
            {
                // ExtraFolders builds up across saves for as long as the model lives, and
                // AddExtraFolders adds all of them again on every render.
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));

            // This must run after InitializeFolderWidgets. Otherwise the extra folders are added
            // to widgets that are then rebuilt.
            AddExtraFolders();

            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
                // Both controls write straight into the response output, so the toolbar markup
                // always comes before the folders box markup. The client receives the two
                // fragments in that order, not a view.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This function adds the extra folders of the model to the perspective folders toolbar and to the folders box
        /// </summary>
        private void AddExtraFolders() {

            if (Model.ExtraFolders.HasValue)
            {
                bool boolAddLinks = true;

                foreach (FolderModelValueNode folderModelValueNode in Model.ExtraFolders.Value)
                {

                    // Folders with no arguments are passed on with a null argument list.
                    FolderArgumentCUDListDataContract folderArgumentCUDListDataContract = folderModelValueNode.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folderModelValueNode.Value.Arguments) : null;

                    // Edit and delete links are offered only for user-owned folders, or for
                    // company folders created by the current user. Other company folders are
                    // listed without links.
                    if (folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User ||
                        (folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folderModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode))
                    {
                        boolAddLinks = true;
                    }
                    else
                    {
                        boolAddLinks = false;
                    }

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, folderArgumentCUDListDataContract);

                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, boolAddLinks);
                }
            }
        }

        /// <summary>
        /// This function returns the name of the action currently being performed.
        /// The action has to be performed with the purpose of being authorized, that is, where
        /// the TvtAction is being used
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case ContentItemManagementPerspectiveEnum.All: return "All";

            }

            // Null is returned for any perspective other than All, including Default.
            return null;
        }

        /// <summary>
        /// This function returns the current perspective based on the folder name
        /// </summary>
        private ContentItemManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "All": return ContentItemManagementPerspectiveEnum.All;
            }

            // Every folder name, including unknown or null names, maps to All, because that is the
            // only perspective.
            return ContentItemManagementPerspectiveEnum.All;
        }

        /// <summary>
        /// This function returns the default search order by folder
        /// </summary>
        private ContentItemSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {

            switch (folderName)
            {
                case "All": return ContentItemSearchOrderParamDataContract.CreateDateDESC;

                default: return ContentItemSearchOrderParamDataContract.CreateDateDESC;
            }
        }


    }
}
