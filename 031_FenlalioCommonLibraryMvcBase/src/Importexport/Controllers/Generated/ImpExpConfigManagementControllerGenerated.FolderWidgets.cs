/*
 * Builds and updates the folder widgets of the import/export configuration management screen and
 * applies the folder the user picks or deletes. Folder names are mapped to perspectives and to
 * default sort orders. Any name they don't recognise falls back to the last-modified view. All
 * methods share this.Model (ExtraFolders, SelectedFolder, SearchCriteria) and two widget fields: a
 * perspective folder list and a folder link box. Order matters in two places. A refresh rebuilds
 * both widgets before adding extra folders. Selecting a folder stores SelectedFolder before its
 * saved arguments are copied into the search criteria.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        /// <summary>
        /// Adds each saved extra folder to both widgets. The perspective list gets the folder's
        /// arguments, and the link box gets a flag computed per folder.
        /// </summary>
        private void AddExtraFolders()
        {
            // When ExtraFolders has no value, neither widget receives extra entries.
            if (this.Model.ExtraFolders.HasValue)
            {
                bool containsDefaultFolder = true;
                foreach (FolderModelValueNode folder in this.Model.ExtraFolders.Value)
                {
                    // A folder without arguments is added with null arguments rather than an empty
                    // list.
                    FolderArgumentCUDListDataContract arguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
                    OwnerTypeDataContract? ownerTypeValue = folder.Value.Owner.Value.OwnerType.Value;
                    // The flag is recomputed for every folder. It is true for company-owned
                    // folders and for user-owned folders created by the current user. A user
                    // folder created by another user code gives false.
                    containsDefaultFolder = ownerTypeValue == OwnerTypeDataContract.Company || (ownerTypeValue == OwnerTypeDataContract.User && folder.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode);
                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, containsDefaultFolder);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its action name. Any other perspective value gives null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (this.Model.CurrentPerspective)
            {
                case ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs:
                    return "LastModifiedImpExpConfigs";
                case ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs:
                    return "AllImpExpConfigs";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Unknown names, including string.Empty, resolve to LastModifiedImpExpConfigs.
        /// DeleteFolderInternal relies on this by passing string.Empty.
        /// </summary>
        private ImpExpConfigManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedImpExpConfigs":
                    return ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs;
                case "AllImpExpConfigs":
                    return ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs;
                default:
                    return ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs;
            }
        }

        /// <summary>
        /// The last-modified view sorts newest version date first, and the all-configs view sorts
        /// by object name ascending. Unknown names get the same order as last-modified.
        /// </summary>
        private ImpExpConfigSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedImpExpConfigs":
                    return ImpExpConfigSearchOrderParamDataContract.VersionDateDESC;
                case "AllImpExpConfigs":
                    return ImpExpConfigSearchOrderParamDataContract.ObjectNameASC;
                default:
                    return ImpExpConfigSearchOrderParamDataContract.VersionDateDESC;
            }
        }

        private void InitializeFolderWidgets()
        {
            this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders. It then selects folderName and
        /// renders only the perspective list straight into the response output.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            this.AddExtraFolders();
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            // ToString yields "LastModifiedImpExpConfigs", the same string GetCurrentPerspective
            // and GetDefaultSearchOrderByFolder match on.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs.ToString();
            // The selected folder's arguments come from the query of the current request URL.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

        protected virtual ActionResult FolderInternal()
        {
            // Must run before SetSelectedFolderAdvancedSearchParameters, which reads
            // SelectedFolder.
            this.Model.SelectedFolder.Value = this.GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);
            this.SetSelectedFolderAdvancedSearchParameters();
            // No matching folder or an advanced-search folder resets the full management view, and
            // a custom-search folder resets the custom folder view. Other folder types reset
            // neither.
            if (!this.Model.SelectedFolder.HasValue || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
            {
                ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }

        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the folder code and the name must be given. Otherwise nothing is deleted and no
            // message is added.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are both compared ignoring case. SingleOrDefault throws if more
                // than one extra folder matches.
                FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault(candidate => candidate.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && candidate.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // SelectedFolder temporarily holds the folder so the removal and Delete act on
                    // it. It is cleared right after.
                    this.Model.SelectedFolder.Value = folder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));

                    // string.Empty maps to the last-modified perspective, so the view returns to
                    // "LastModifiedImpExpConfigs" after a delete.
                    this.FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement(true);
                    using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
                    {
                        // Only the folder link box is re-rendered, so the deleted folder
                        // disappears from it.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
                    }
                }
                else
                    AddMessageToPanel(MessageType.Error, string.Format(this.GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
            }
            return new EmptyResult(); 
        }

        /// <summary>
        /// Copies the selected folder's saved arguments into the model. Argument names are matched
        /// ignoring case, unknown names are ignored, and a later duplicate overwrites an earlier
        /// one.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Criteria start fresh when missing or when model storage is enabled, so saved
            // arguments are not merged into old values in that case.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
                this.Model.SearchCriteria.Value = new ImpExpConfigSearchQueryParametersModel();
            if (!this.Model.SelectedFolder.HasValue)
                return;
            // A folder without arguments leaves the criteria as set above.
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;
            foreach (FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.DisplayAdvancedParams.Value = Boolean.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("ObjectName", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.ObjectName.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("KeyOwner", StringComparison.CurrentCultureIgnoreCase))
                    this.Model.SearchCriteria.Value.KeyOwner.Value = argument.Value.Value.Value;
            }
        }
    }
}
