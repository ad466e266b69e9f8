/*
 * Handles folder requests on the application profile management screen: selecting a folder,
 * deleting a folder and resetting the grid to match. FolderInternal finds the requested folder in
 * Model.ExtraFolders and copies its stored arguments into the search criteria. It then resets
 * either the whole management view or only the custom-folder part. DeleteFolderInternal removes a
 * matching folder, deletes it and resets to the current perspective. ResetManagement restores
 * sorting and paging, runs a search and re-renders the grid cell. Both request methods return an
 * EmptyResult and write their markup through writers from CreateHtmlTextWriter.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
        #region TreeRequestInternals
        protected virtual ActionResult FolderInternal()
        {
            // The lookup needs an exact, case-sensitive match on both name and code. Otherwise it
            // returns null.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            // This must run before ResetManagement. It creates SearchCriteria when it is null, and
            // ResetManagement writes OrderParam into it without a null check.
            SetSelectedFolderAdvancedSearchParameters();

            // A missing folder or an advanced-search folder gets a full reset with a perspective
            // update. A custom-search folder only resets the custom part. Any other folder type
            // keeps just the criteria applied above.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
            {
                //reset management
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }
        
        protected virtual ActionResult DeleteFolderInternal()
	    {
	        // Both code and name are required. If either is null or empty, nothing is deleted and
	        // no message is shown.
	        if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && 
                !string.IsNullOrEmpty(DeleteFolderFolderName))
	        {
                // Matching here ignores case under the current culture, unlike the exact match in
                // GetSelectedFolder. SingleOrDefault throws if more than one folder matches both
                // values.
                FolderModelValueNode folderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
	                                                                          folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folderModelValueNode != null && folderModelValueNode.HasValue)
                {
                    // The folder is selected first so that the same reference is removed from
                    // ExtraFolders and then deleted. The selection is cleared afterwards so the
                    // deleted folder is not kept as selected.
                    Model.SelectedFolder.Value = folderModelValueNode.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Information,
                        string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."),
                            DeleteFolderFolderName));

                    // The folder name is switched to the perspective that GetCurrentPerspective
                    // returns for an empty string. ResetManagement then computes perspective,
                    // order and widget refresh for that perspective instead of the removed folder.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);

                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // The folders box is rendered again so that its output reflects the list
                        // without the removed folder.
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error,
                        string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"),
                            DeleteFolderFolderName));
                }
	        }

            return new EmptyResult();
	    }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
	    {
            // When model storage is enabled, the criteria are always rebuilt, so only the folder's
            // arguments below populate them.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
	        {
                Model.SearchCriteria.Value = new ApplicationUserProfileSearchQueryParametersModel();
            }

	        // With no folder or no arguments, the criteria are left as prepared above.
	        if (!Model.SelectedFolder.HasValue || 
	            !Model.SelectedFolder.Value.Arguments.HasValue || 
	            Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
	        {
                return;
	        }

	        // Argument names are compared ignoring case. Unknown names are ignored, and a repeated
	        // name overwrites the earlier value.
	        foreach (FolderArgumentModelValueNode argumentValueNode in Model.SelectedFolder.Value.Arguments.Value)
	        {
	            if (argumentValueNode.Value.Name.Value.
                    Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
	            {
	                // bool.Parse accepts only "true" or "false", ignoring case and surrounding
	                // whitespace. Any other text throws a FormatException.
	                Model.DisplayAdvancedParams.Value = bool.Parse(argumentValueNode.Value.Value.Value);
	                continue;
	            }
	            if (argumentValueNode.Value.Name.Value.
                    Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
	            {
	                Model.SearchCriteria.Value.AllWords2Search.Value = argumentValueNode.Value.Value.Value;
	                continue;
	            }
	            if (argumentValueNode.Value.Name.Value.
                    Equals("Description", StringComparison.CurrentCultureIgnoreCase))
	            {
	                Model.SearchCriteria.Value.Description.Value = argumentValueNode.Value.Value.Value;
	                continue;
	            }
	            if (argumentValueNode.Value.Name.Value.
                    Equals("UserOwnerCode", StringComparison.CurrentCultureIgnoreCase))
	            {
	                Model.SearchCriteria.Value.UserOwnerCode.Value = argumentValueNode.Value.Value.Value;
	                continue;
	            }
	            if (argumentValueNode.Value.Name.Value.
                    Equals("BUOwnerCode", StringComparison.CurrentCultureIgnoreCase))
	            {
	                Model.SearchCriteria.Value.BUOwnerCode.Value = argumentValueNode.Value.Value.Value;
	                continue;
	            }
	            if (argumentValueNode.Value.Name.Value.
                    Equals("MainApplicationProfileName", StringComparison.CurrentCultureIgnoreCase))
	            {
	                Model.SearchCriteria.Value.MainApplicationProfileName.Value = argumentValueNode.Value.Value.Value;
	                continue;
	            }
	        }
	    }
        #endregion

        #region Requests
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
	    {
	        FolderModel selectedFolder = null;
	        // With no extra folders this returns null. SingleOrDefault throws if two folders share
	        // the same name and code.
	        if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
	        {
                FolderModelValueNode folderModelValueNode = Model.ExtraFolders.Value.SingleOrDefault(
	                f => f.Value.Name.Value == folderName && f.Value.FolderCode.Value == folderCode);
	            if (folderModelValueNode != null)
	            {
	                selectedFolder = folderModelValueNode.Value;
	            }
	        }
	        return selectedFolder;
	    }
        #endregion
        
        #region Management
	    private void ResetManagement(bool updatePerspective)
	    {
	        // Only a perspective update clears DisplayAdvancedParams under model storage,
	        // recomputes the perspective and refreshes the folder widget.
	        if (updatePerspective)
	        {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

	        // Sorting and paging go back to the folder's defaults. With DefaultGridPageSize set to
	        // 20, the range becomes rows 1 to 20 on page 0. int.Parse throws if the setting is
	        // missing or not an integer.
	        Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            PerformSearch(false);
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The grid title becomes the upper-cased folder label only when the selected folder
            // has an owner and the title span exists.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                    new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                // The middle cell, initialized just above, is written out so that the refreshed
                // grid area reaches the response.
                WriteCell(htmlTextWriter, _tblMainTableTrRowMiddleTdCell1);
            }
	    }
	    #endregion
    }
}
