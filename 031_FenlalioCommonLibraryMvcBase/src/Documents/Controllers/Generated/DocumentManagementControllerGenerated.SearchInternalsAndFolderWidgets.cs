/*
 * Handles the AJAX actions of a document management screen: running an advanced search, showing or
 * hiding the advanced search panel, switching the paging style, resetting the search, saving the
 * current search as a folder, and opening a folder. Most actions update the shared Model,
 * re-initialize the widgets they affect, write those widgets' HTML straight to the response
 * output, and return an EmptyResult so MVC adds nothing further. Saved-search folders live in
 * Model.ExtraFolders. Because the folder widgets are rebuilt empty on each initialization,
 * AddExtraFolders has to be called after initializing them to put the saved folders back. The
 * folder names "LastModified" and "All" map to a perspective and a default sort order, and any
 * other name falls back to LastModified.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    
    
    public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
    {
        /// <summary>
        /// Runs an advanced search starting from the first page. It forces the advanced parameters
        /// to be shown and resets paging before validating, so these model changes remain even when
        /// validation fails.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            this.Model.DisplayAdvancedParams.Value = true;
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // Sets the page window from the DefaultGridPageSize app setting. For example, a
            // setting of 20 gives rows 1 to 20. int.Parse throws if the setting is missing or is
            // not an integer.
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, only an error message is added, filled in with the minimum
            // character count. No search runs and no widget HTML is written.
            if (!this.ValidateSearchModel())
            {
                base.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,
                        Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid(0);
            // Replaces the quick-search title text with a newly constructed wrapper before the
            // search widget and fields are written.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text =
                new StringValueWrapper();
            // The widgets are updated only after the fields partial has been initialized, and the
            // fields are written last.
            this.UpdateSearchWidget();
            this.WriteFieldsPartial();

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the flag, treating null as false, so the first toggle shows the panel. This
            // line always assigns a non-null value, which makes the .Value.Value read below safe.
            this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value.HasValue ? !this.Model.DisplayAdvancedParams.Value.Value : true;
            this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch =
                this.Model.DisplayAdvancedParams.Value.Value;
            this.WriteSearchWidget();

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            this.Model.PageNumber.Value = 0;

            // Style 0 switches to 1. Null, 1 or any other value switches to 0. For example, null
            // becomes 0 and 1 becomes 0.
            if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
                this.Model.CurrentPagingStyle.Value = 1;
            else
                this.Model.CurrentPagingStyle.Value = 0;

            // PageNumber was set to 0 above, so the grid is always refreshed at the first page in
            // the new style.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            // Criteria are replaced with a new object when none exist or when model storage is
            // enabled. Otherwise the existing criteria object is kept before ResetManagement runs.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new DocumentIndexedSearchQueryParametersModel();
            }

            ResetManagement(false);

            return new EmptyResult();
        }
        
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            // Saves the folder described in the popup model as a new advanced-search folder. It
            // then rebuilds both folder widgets and renders them into the response.
            var popupModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            var folder = popupModel.NewFolder.Value;

            // Owner code is filled from the current user context for User and Company owners. Any
            // other owner type keeps the code supplied by the popup.
            switch (folder.Owner.Value.OwnerType.Value.Value)
            {
                case OwnerTypeDataContract.User:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
                default:
                    break;
            }

            // A fresh GUID is used as the folder code, so saving twice under the same name creates
            // two distinct folders.
            folder.FolderCode.Value = Guid.NewGuid().ToString();
            folder.ScreenCode.Value = this.ScreenCode;
            folder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // When no label was given, the folder name is used as the label.
            folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;

            // Captures the arguments of the current context URL so the folder stores this search.
            // If there are none, Arguments is left as the popup supplied it.
            var arguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (arguments != null)
            {
                folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();

                foreach (var item in arguments)
                {
                    var model = new FolderArgumentModel();
                    model.Name.Value = item.Name;
                    // The double cast throws InvalidCastException when an argument value is not a
                    // StringValueWrapper.
                    model.Value.Value = ((StringValueWrapper)(object)item.Value).Value;

                    var node = new FolderArgumentModelValueNode(model);
                    folder.Arguments.Value.AddChildNode(node);
                }
            }

            // The folder is persisted before the success message and widget updates.
            folder.Persist();

            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));

            // Initialization rebuilds both widgets, so the folders are re-added below, including
            // the folder just appended to ExtraFolders.
            InitializeFolderWidgets();

            if (!this.Model.ExtraFolders.HasValue)
            {
                this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));

            this.AddExtraFolders();

            // Both widgets render in sequence into the same response writer, perpective folders
            // first.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Adds each saved folder to both the perspective folders widget and the folders box. It
        /// also decides whether the box shows a remove link for that folder.
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                bool renderRemove = true;

                foreach (var folder in this.Model.ExtraFolders.Value)
                {
                    var arguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;

                    // User-owned folders are always removable. Company-owned folders are removable
                    // only when the current user created them. Any other owner type gets no remove
                    // link.
                    if (folder.Value.Owner.Value.OwnerType.Value != OwnerTypeDataContract.User)
                    {
                        renderRemove = folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    }
                    else
                    {
                        renderRemove = true;
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, renderRemove);
                }
            }
        }
        
        /// <summary>
        /// Returns the folder name for the current perspective, the reverse of
        /// GetCurrentPerspective, or null for any other perspective.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case DocumentManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case DocumentManagementPerspectiveEnum.All:
                    return "All";
                default:
                    break;
            }

            return null;
        }
        
        /// <summary>
        /// Maps a folder name to a perspective. Unknown names, including null, fall back to
        /// LastModified.
        /// </summary>
        private DocumentManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return DocumentManagementPerspectiveEnum.LastModified;
                case "All":
                    return DocumentManagementPerspectiveEnum.All;
                default:
                    break;
            }

            return DocumentManagementPerspectiveEnum.LastModified;
        }
        
        /// <summary>
        /// "All" sorts by descending Id. "LastModified" and every other name sort by descending
        /// version date.
        /// </summary>
        private DocumentIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModified":
                    return DocumentIndexedSearchOrderParamDataContract.VersionDateDESC;
                case "All":
                return DocumentIndexedSearchOrderParamDataContract.IdDESC;
                default:
                    break;
            }

            return DocumentIndexedSearchOrderParamDataContract.VersionDateDESC;
        }
        
        /// <summary>
        /// Only resets the two folder widgets and adds no folders. Callers must call
        /// AddExtraFolders afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both folder widgets with the saved folders but renders only the perspective
        /// folders widget. The selection arguments are read from the request URL, with
        /// "LastModified" as the default selection.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();

            this.AddExtraFolders();

            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }
        
        /// <summary>
        /// Looks up the folder by name and code and applies its advanced search parameters. If no
        /// folder is found, or it is an advanced-search folder, the management view is reset.
        /// Custom-search folders get the custom reset instead, and other folder types get neither.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();

            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
            {
                ResetManagement(true);
            }
            else
            {
                if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
                {
                    ResetCustomFolderManagement();
                }
            }
            return new EmptyResult();
        }
    }
}
