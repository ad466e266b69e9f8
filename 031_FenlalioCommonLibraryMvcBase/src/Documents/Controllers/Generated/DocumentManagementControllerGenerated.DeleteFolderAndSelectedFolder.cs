/*
 * Deletes a folder chosen by name and code from the model's extra folders, and copies a selected
 * folder's stored arguments into the advanced search criteria. DeleteFolderInternal finds the
 * folder and makes it the selection. It then removes it from the list, calls Delete on it, clears
 * the selection, posts a message, resets management and renders the folders box widget.
 * SetSelectedFolderAdvancedSearchParameters reads Model.SelectedFolder, so its argument copying
 * only happens once a folder has been selected. GetSelectedFolder does a similar lookup with exact
 * comparison and returns null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementModel>
    {
        #region Properties

        /// <summary>
        /// Folders box widget, rendered to a writer from CreateHtmlTextWriter after a successful
        /// delete.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders;

        #endregion

        #region Actions

        /// <actionname>DeleteFolder</actionname>
        /// <summary>
        /// Implement the action "DeleteFolder" from control "DocumentManagement"
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal()
        {
            // Both code and name must be non-empty; otherwise no message is posted and only an
            // EmptyResult comes back.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Name and code are both compared case-insensitively with the current culture.
                // SingleOrDefault throws if more than one folder matches, so each name and code
                // pair must be unique in ExtraFolders.
                FolderModelValueNode selectedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                // A missing node, or one without a value, leads to the error message instead.
                if (selectedFolder != null && selectedFolder.HasValue)
                {
                    // The order matters: removal and Delete both act on the selected value, which
                    // is cleared only after them.
                    Model.SelectedFolder.Value = selectedFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);   //remove from folder list controller model.
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;   //we dont need anymore selected folder.
                    AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // The folder name is reset to the current perspective's text, with an empty
                    // string passed as the argument.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    // Runs before the widget renders, so the widget draws from the state left by
                    // the reset.
                    ResetManagement(true);
                    using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(textWriter);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            // Every path returns an empty body; any output goes through the message panel and the
            // rendered widget.
            return new EmptyResult();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method that sets parameters from selected folder arguments to model.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // Criteria are replaced with a fresh object when absent or whenever
            // ModelStorageEnabled is true, even if no folder is selected. With storage enabled,
            // earlier criteria are discarded.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
                Model.SearchCriteria.Value = new DocumentIndexedSearchQueryParametersModel();
            if (!Model.SelectedFolder.HasValue)
                return;
            // With no arguments, or zero child nodes, the criteria stay as set above.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
                return;
            // Each argument is checked against every known name, and unknown names are ignored. A
            // repeated name overwrites the earlier one: two "Name" arguments "a" then "b" leave
            // Name as "b".
            foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                // bool.Parse accepts "true" or "false" in any case; text such as "1" throws a
                // FormatException.
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                    Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("FileId", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.FileId.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Description.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("IsSigned", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.IsSigned.Value = bool.Parse(argument.Value.Value.Value);
                if (argument.Value.Name.Value.Equals("UserCode", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.UserCode.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("OwnerCode", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.OwnerCode.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("OwnerType", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.OwnerType.Value = argument.Value.Value.Value;
                if (argument.Value.Name.Value.Equals("DocClassificationUI", StringComparison.CurrentCultureIgnoreCase))
                    Model.SearchCriteria.Value.DocClassificationUI.Value = argument.Value.Value.Value;
                // Like DisplayAdvancedParams, this value goes on the model itself rather than on
                // the search criteria.
                if (argument.Value.Name.Value.Equals("DocClassificationUIText", StringComparison.CurrentCultureIgnoreCase))
                    Model.DocClassificationUIText.Value = argument.Value.Value.Value;
            }
        }

        /// <summary>
        /// Get selected folder by name and code from extra folders
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="folderCode"></param>
        /// <returns></returns>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            // Stays null when ExtraFolders has no value, has no children, or holds no match.
            FolderModel selectedFolder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var extraFolders = Model.ExtraFolders.Value;
                // Uses exact, case-sensitive == comparison, unlike the culture-insensitive match
                // in DeleteFolderInternal; more than one match makes SingleOrDefault throw.
                var folder = extraFolders.SingleOrDefault(f => (f.Value.Name.Value == folderName) && (f.Value.FolderCode.Value == folderCode));
                if (folder != null)
                    selectedFolder = folder.Value;
            }
            // Callers must handle null, since nothing is thrown when no folder matches.
            return selectedFolder;
        }

        #endregion
    }
}
