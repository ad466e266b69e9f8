/*
 * Handles folders and perspectives for the batch input process management screen. It maps folder
 * names to perspectives, action names and a default sort order, and builds the perspective tab
 * widget and the folder links box. Both widgets receive the model's extra folders. FolderInternal
 * resolves the selected folder, copies its stored arguments into the search criteria, then resets
 * the screen according to the folder type. DeleteFolderInternal removes a matching extra folder,
 * deletes it, falls back to the LastModified perspective and re-renders the folder box. Both
 * actions return an empty result, so their output is whatever was written to the response or added
 * to the message panel.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    /// <summary>
    /// MVC Controller that renders the management of BatchInputProcess for AlneDex MVC
    /// </summary>
    public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {
        #region Private Methods

        /// <summary>
        /// Adds the extra folders
        /// </summary>
        private void AddExtraFolders()
        {
            if (this.Model.ExtraFolders.HasValue)
            {
                var isFirstFolder = true;
                foreach (var modelFolder in Model.ExtraFolders.Value)
                {
                    // A folder without stored arguments passes null to AddFolder; otherwise its
                    // arguments are converted to a CUD list first.
                    var arguments = modelFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(modelFolder.Value.Arguments) : null;
                    // The flag is recomputed for every folder from its owner. It is true for
                    // user-owned folders, and for company-owned folders created by the current
                    // user, and it is passed as the third argument of AddFolderLink.
                    isFirstFolder = modelFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User || (modelFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && modelFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(modelFolder.Value.Name.Value, modelFolder.Value.FolderCode.Value, arguments);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(modelFolder.Value.Name.Value, modelFolder.Value.FolderCode.Value, isFirstFolder);
                }
            }
        }

        /// <summary>
        /// Returns the current action name.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetCurrentActionName()
        {
            // Reverses GetCurrentPerspective for the current perspective; any perspective other
            // than the two listed yields null.
            switch (this.Model.CurrentPerspective)
            {
                case BatchInputProcessManagementPerspectiveEnum.LastModified:
                    return "LastModified";                    
                case BatchInputProcessManagementPerspectiveEnum.All:
                    return "All";                    
                default:
                    return null;
            }
        }

        /// <summary>
        /// Decodes the perspective
        /// </summary>
        /// <param name="folderName"></param>
        /// <returns></returns>
        private BatchInputProcessManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            // Any unrecognised name falls back to LastModified, including null, since a null
            // string switch goes to default; for example "Recent" resolves to LastModified.
            switch (folderName)
            {
                case "LastModified":
                    return BatchInputProcessManagementPerspectiveEnum.LastModified;
                case "All":
                    return BatchInputProcessManagementPerspectiveEnum.All;        
                default:
                    return BatchInputProcessManagementPerspectiveEnum.LastModified;
            }
        }

        /// <summary>
        /// Gets the default search by folder.
        /// </summary>
        /// <param name="folderName">Name of the folder.</param>
        /// <returns></returns>
        private BatchInputProcessIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            // Every branch returns VersionDateDESC, so the folder name does not currently change
            // the default order.
            switch (folderName)
            {
                case "LastModified":
                  return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC;
                case "All":
                  return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC;    
                default:
                  return BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC;
            }
        }

        /// <summary>
        /// Initializes the folder widgets.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            // Only creates the two widgets; unlike RefreshFolderWidget it does not add the extra
            // folders or set a selection.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Refreshes the folder widget
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            // The widgets are rebuilt before AddExtraFolders so the extra folders are added to
            // fresh widgets, and the selection is set only after all folders exist.
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // The default matches the fallback perspective used by GetCurrentPerspective.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            // The selected folder's arguments are taken from the current request URL, so the
            // rendered selection reflects the query being served.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            // Only the perspective tab widget is written, straight to the response output stream.
            using (var htmlTextWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
            }
        }

        /// <summary>
        /// Implements the execution logic for the child action business logic.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult FolderInternal()
        {
            // The folder is resolved from both the folder name and the folder code of the request.
            Model.SelectedFolder.Value = this.GetSelectedFolder(FolderFolderName, FolderFolderCode);
            // Must run before the type checks below, because it resets the search criteria and
            // then fills them from the selected folder's arguments.
            this.SetSelectedFolderAdvancedSearchParameters();
            // A missing folder or an advanced-search folder triggers a full reset. A custom-search
            // folder gets the custom reset below, and other folder types get neither.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
            {
                ResetManagement(true);
            }
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Implements the execution logic for the DeleteFolder child action business logic in which the perspectives will be updated for a given folder.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the code and the name are required; if either is empty nothing is deleted and
            // no message is shown.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // The match is case-insensitive on both name and code. SingleOrDefault throws if
                // more than one extra folder matches.
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // No matching folder produces only an error message, and nothing is rendered.
                if(folderNode != null && folderNode.HasValue)
                {
                    Model.SelectedFolder.Value = folderNode.Value;
                    // The folder is removed from the model's extra folders before Delete is called
                    // on it, and the selection is cleared afterwards.
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Info, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // Switches the current folder to the LastModified perspective, the same
                    // default that GetCurrentPerspective and RefreshFolderWidget use, before the
                    // reset.
                    FolderFolderName = BatchInputProcessManagementPerspectiveEnum.LastModified.ToString();
                    ResetManagement(true);
                    using (var htmlTextWriter = CreateHtmlTextWriter())
                    {
                        // Only the folder links box is re-rendered after a deletion.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                    }
                } 
                else 
                {
                     AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
                
            return new EmptyResult();
        }

        /// <summary>
        /// Sets the selected folder advanced search parameters.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // With model storage enabled the criteria are always replaced by a fresh instance, so
            // folder arguments are applied to empty criteria rather than merged into earlier ones.
            if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new Models.BatchInputProcessIndexedSearchQueryParametersModel();
            }

            // With no folder or no arguments the method stops here, leaving the criteria as set
            // above.
            if (!Model.SelectedFolder.HasValue || !Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Argument names are compared case-insensitively and unknown names are ignored; if a
            // name appears twice, the later value overwrites the earlier one.
            foreach (var arg in Model.SelectedFolder.Value.Arguments.Value)
            {
                if(arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false" in any case, so "True" gives true,
                    // while a value such as "1" throws a FormatException.
                    Model.DisplayAdvancedParams.Value = bool.Parse(arg.Value.Value.Value);
                }
                if(arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                }
                if(arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
                }
				if(arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
                }
            }
        }

        #endregion

    }
}
