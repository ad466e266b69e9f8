/*
 * Handles the search, paging and folder actions of a file-extension management screen. Each
 * Internal action changes the shared Model, refreshes the affected widgets and returns an
 * EmptyResult, so whatever the helpers write to the response becomes the reply. Saving a search
 * builds a folder from the popup model and persists it. The folder is then appended to
 * Model.ExtraFolders, and both folder widgets are rebuilt and rendered. AddExtraFolders replays
 * ExtraFolders into the widgets, so InitializeFolderWidgets must run first. Perspective names
 * "LastModified" and "All" map to enum values and default sort orders, and unknown names fall back
 * to LastModified.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.ServiceModel;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    #endregion

    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementModel>
    {
        /// <summary>
        /// Integration with controllers
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal() 
        {
            // Default
            this.Model.DisplayAdvancedParams.Value = true; 
            // Every new search restarts at the first page, and the row window runs from 1 to the
            // configured page size, so a page size of 20 gives StartIndex 1 and EndIndex 20.
            // int.Parse throws if DefaultGridPageSize is missing or not an integer.
            this.Model.PageNumber.Value = 0; 
            this.Model.StartIndex.Value = 1; 
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); 

            // When validation fails, only an info message with the minimum character count is
            // shown, but the flag and paging fields set above stay changed.
            if (!ValidateSearchModel()) 
            {
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)); 
                return new System.Web.Mvc.EmptyResult();
            }

            // The order matters: the search runs, the fields are initialized, page 0 of the grid
            // is redrawn and the quick-search title is cleared. Only then is the widget updated
            // and the fields written out.
            this.PerformSearch(false); 
            InitializeFieldsPartial(); 
            this.RefreshMatchingResultsGrid(0); 
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(); 
            UpdateSearchWidget(); 
            WriteFieldsPartial(); 
            return new System.Web.Mvc.EmptyResult();
        } 

        /// <summary>
        /// Integration with controllers
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal() 
        {
            // Flips the advanced-search flag. A null flag becomes true, so advanced search is
            // shown.
            this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value.HasValue ? !this.Model.DisplayAdvancedParams.Value.Value : true; 
            // The widget is rebuilt and then given the flag. Reading .Value.Value is safe here
            // because the line above always assigns a bool.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement(); 
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value; 
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        } 

        /// <summary>
        /// Integration with controllers
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal() 
        {
            this.Model.PageNumber.Value = 0; 
            // Toggles between styles 0 and 1. Only a present value of 0 becomes 1, while 1, any
            // other number or a missing value becomes 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.HasValue) 
            {
                this.Model.CurrentPagingStyle.Value = 1; 
            } 
            else 
            {
                this.Model.CurrentPagingStyle.Value = 0; 
            } 
            // PageNumber was just set to 0, so the grid always redraws from its first page after a
            // style change.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        } 

        /// <summary>
        /// Integration with controllers
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal() 
        {
            // The criteria are replaced with an empty model when they are missing or whenever
            // ModelStorageEnabled is true. Otherwise the existing criteria object is kept for
            // ResetManagement(false).
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled) 
            {
                this.Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel(); 
            } 
            ResetManagement(false); 
            return new System.Web.Mvc.EmptyResult();
        } 

        /// <summary>
        /// Integration with controllers
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal() 
        {
            // The popup model is looked up by SaveSearchAjaxPopupModelKey, and its NewFolder holds
            // the folder the user is saving.
            var newFolderModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey); 
            var saveFolderModel = newFolderModel.NewFolder.Value; 

            // OwnerType must have a value, since .Value.Value is read unchecked. User folders take
            // the user's code and Company folders the current company code, while any other owner
            // type keeps its existing code.
            switch (saveFolderModel.Owner.Value.OwnerType.Value.Value) 
            {
                case OwnerTypeDataContract.User: 
                    saveFolderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode; 
                    break;
                case OwnerTypeDataContract.Company: 
                    saveFolderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode; 
                    break;
            } 

            // A fresh GUID gives each saved folder a distinct code. The AdvancedSearch type makes
            // FolderInternal send this folder to ResetManagement(true) when it is opened.
            saveFolderModel.FolderCode.Value = Guid.NewGuid().ToString(); 
            saveFolderModel.ScreenCode.Value = this.ScreenCode; 
            saveFolderModel.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.AdvancedSearch; 
            // When no label was entered, the folder name doubles as its label.
            saveFolderModel.Label.Value = saveFolderModel.Label.HasValue ? saveFolderModel.Label.Value : saveFolderModel.Name.Value; 

            // Arguments parsed from CurrentContextUrl are stored on the folder so that
            // AddExtraFolders can later pass them to the perspective folder widget.
            IEnumerable<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> viewArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value); 

            if (viewArguments != null) 
            {
                // A new node replaces any earlier arguments on the folder. When viewArguments is
                // null, Arguments is left as it was.
                saveFolderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>(); 
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument viewArgument in viewArguments) 
                {
                    FolderArgumentModel argumentModel = new FolderArgumentModel(); 
                    argumentModel.Name.Value = viewArgument.Name; 
                    // Each argument value is cast to StringValueWrapper, and any other value type
                    // throws InvalidCastException.
                    argumentModel.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)viewArgument.Value).Value; 
                    FolderArgumentModelValueNode child = new FolderArgumentModelValueNode(argumentModel); 
                    saveFolderModel.Arguments.Value.AddChildNode(child); 
                } 
            } 

            // The folder is persisted before the success message and the widget refresh, so a
            // failing Persist stops both.
            saveFolderModel.Persist(); 
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), saveFolderModel.Name.Value)); 
            // Both widgets are rebuilt, the new folder is appended to ExtraFolders (created if
            // absent), and AddExtraFolders then re-adds every extra folder, the new one included.
            InitializeFolderWidgets(); 
            if (!this.Model.ExtraFolders.HasValue) 
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>(); 
            } 
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(saveFolderModel)); 
            AddExtraFolders(); 
            // The perspective folder tabs render first and the folders box second, both straight
            // into the response output.
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) 
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer); 
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer); 
            }
            return new System.Web.Mvc.EmptyResult();
        } 

        /// <summary>
        /// Does nothing when ExtraFolders has no value. Otherwise each folder is added, in order,
        /// to both folder widgets.
        /// </summary>
        private void AddExtraFolders() 
        {
            if (this.Model.ExtraFolders.HasValue) 
            {
                bool canDelete = true; 
                foreach (var folderModel in this.Model.ExtraFolders.Value) 
                {
                    // Folders without arguments pass null to the perspective widget instead of an
                    // empty list.
                    FolderArgumentCUDListDataContract fargs = folderModel.Value.Arguments.HasValue 
                        ? CommonModelsAdapter.TransformToCUDList(folderModel.Value.Arguments) 
                        : null; 
                    // User-owned folders are always deletable, and company folders only by the
                    // user who created them. For example, a company folder created by U1 and
                    // viewed by U2 gives false, and any other owner type also gives false.
                    canDelete = (folderModel.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && 
                                folderModel.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode) 
                                || (folderModel.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User); 
                    // Both widgets get the same name and folder code, so a folder link in the box
                    // and its tab refer to the same folder.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModel.Value.Name.Value, folderModel.Value.FolderCode.Value, fargs); 
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModel.Value.Name.Value, folderModel.Value.FolderCode.Value, canDelete); 
                } 
            } 
        }

        /// <summary>
        /// Maps the current perspective back to its folder name, and any other perspective returns
        /// null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.LastModified:  
                    return "LastModified"; 
                case Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.All:  
                    return "All"; 
            } 

            return null;
        }

        /// <summary>
        /// Integration with areas
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum GetCurrentPerspective(string folderName) 
        {
            // Unknown or null folder names fall back to the LastModified perspective.
            switch (folderName)
            {
                case "LastModified":  
                    return Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.LastModified;
                case "All":  
                    return Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.All;
            } 
            return Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.LastModified;
        }

        /// <summary>
        /// Integration with areas
        /// </summary>
        private FileExtensionSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) 
        {
            // LastModified sorts newest version date first and All sorts by name ascending.
            // Unknown names get the date order, which matches the perspective fallback above.
            switch (folderName)
            {
                case "LastModified":  
                    return FileExtensionSearchOrderParamDataContract.VersionDateDESC;
                case "All":  
                    return FileExtensionSearchOrderParamDataContract.NameASC;
            } 
            return FileExtensionSearchOrderParamDataContract.VersionDateDESC;
        }

        private void InitializeFolderWidgets() 
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement(); 
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        private void RefreshFolderWidget(string folderName) 
        {
            // The extra folders are re-added after the rebuild so that the selection below can
            // match user-saved folders as well as the built-in ones.
            InitializeFolderWidgets(); 
            AddExtraFolders(); 
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName; 
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified"; 
                    // The selected folder's arguments come from the current request URL, and
                    // LastModified is the default selection. Only the perspective widget is
                    // rendered here, not the folders box.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString()); 
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) 
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            } 
        }

        /// <summary>
        /// Integration with controllers
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal() 
        {
            // The folder is resolved from FolderFolderName and FolderFolderCode, and its
            // advanced-search parameters are applied before any reset runs.
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode); 

            SetSelectedFolderAdvancedSearchParameters(); 

            // Reset management
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.AdvancedSearch) 
            {
                // A missing folder or an AdvancedSearch folder resets the whole management, a
                // CustomSearch folder resets only custom folder management, and any other folder
                // type resets nothing.
                ResetManagement(true); 
            } 
            // Reset custom folder managemente (e.g. Pipeline)
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomSearch) 
            {
                ResetCustomFolderManagement(); 
            } 

            return new System.Web.Mvc.EmptyResult();
        } 
    }
}
