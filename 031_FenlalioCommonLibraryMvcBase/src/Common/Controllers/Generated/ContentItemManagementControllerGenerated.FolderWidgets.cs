/*
 * Handles the folder part of the content item management screen: choosing a folder, deleting one
 * of the extra folders, and writing the rebuilt folder widgets and grid straight into the
 * response. FolderInternal finds the requested folder in Model.ExtraFolders and copies its stored
 * arguments into the search criteria. It then sends CustomSearch folders to ResetManagement and
 * AdvancedSearch folders to ResetCustomFolderManagement. Both reset paging to the first page, run
 * a search and render HTML through an HtmlTextWriter, which is why the actions return an
 * EmptyResult. State is shared through Model and through the element fields that the Initialize
 * methods create, so those methods must run before the fields are rendered.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Collections.Generic;
    using System.Configuration;
    using log4net;
    using log4net.Layout;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using System.Linq;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    
    
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel> {

        #region ".: FolderInternal :."
        /// <summary>
        /// Builds the top perspective folder bar and the folder box in the form, with no extra
        /// folders or selection applied yet.
        /// </summary>
        private void InitializeFolderWidgets() {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds both folder elements, marks folderName as selected with "All" as the fallback,
        /// and renders only the perspective bar into the response output.
        /// </summary>
        private void RefreshFolderWidget(string folderName) {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            // Must follow the two Initialize calls, because they replace the elements that the
            // extra folders are added to.
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
            // The arguments are read from the current request URL, so the selected folder keeps
            // the query arguments of this request.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (var hw = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(hw);
            }
        }

        /// <summary>
        /// FolderInternal
        /// </summary>
        /// <returns>EmptyResult</returns>
        protected virtual System.Web.Mvc.ActionResult FolderInternal() {
            // GetSelectedFolder gives null when no extra folder matches both the name and the code
            // exactly.
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            // Runs after the selection because it reads the arguments of the folder chosen above.
            SetSelectedFolderAdvancedSearchParameters();
            // With no folder, or any other folder type, no reset runs and nothing is rendered
            // beyond what the argument step did.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch) {
                ResetManagement(true);
            } else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch) {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }
        #endregion

        #region ".: DeleteFolderInternal :."
        /// <summary>
        /// DeleteFolderInternal
        /// </summary>
        /// <returns>EmptyResult</returns>
        protected virtual System.Web.Mvc.ActionResult DeleteFolderInternal() {
            // Both the code and the name are required; if either is empty, nothing is deleted and
            // no message is shown.
            if (!String.IsNullOrEmpty(DeleteFolderFolderCode) && !String.IsNullOrEmpty(DeleteFolderFolderName)) {
                // The match ignores case using the current culture, unlike GetSelectedFolder,
                // which compares exactly. SingleOrDefault throws if two extra folders match both
                // values.
                FolderModelValueNode selectedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
                                                                                                         folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (selectedFolder != null && selectedFolder.HasValue) {
                    Model.SelectedFolder.Value = selectedFolder.Value;
                    // The folder is removed from the list and deleted, then the selection is
                    // cleared so the later reset does not run against the deleted folder.
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    // The template comes from the global sentences, with the given default text,
                    // and the deleted name fills {0}.
                    AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // After the deletion the view moves to the current perspective for an empty
                    // name, and its string form becomes the folder name used by the reset.
                    FolderFolderName = GetCurrentPerspective(String.Empty).ToString();
                    ResetManagement(true);
                    // ResetManagement has already written the perspective bar and the grid cell,
                    // so only the folder box is rendered here.
                    using (HtmlTextWriter hw = CreateHtmlTextWriter()) {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(hw);
                    }
                } else {
                    AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            return new EmptyResult();
        }
        #endregion

        #region ".: Management Helper Subs :."
        /// <summary>
        /// SetSelectedFolderAdvancedSearchParameters
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters() {
            // The criteria are replaced when they are missing or when ModelStorageEnabled is set.
            // Otherwise the existing criteria stay, and the arguments overwrite only the fields
            // they name.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled) {
                Model.SearchCriteria.Value = new ContentItemSearchQueryParametersModel();
            }
            // With no folder, no arguments or zero arguments, the method stops here, leaving just
            // the criteria step applied.
            if (!Model.SelectedFolder.HasValue || 
                !Model.SelectedFolder.Value.Arguments.HasValue || 
                Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0) {
                return;
            }
            foreach (FolderArgumentModelValueNode arg in Model.SelectedFolder.Value.Arguments.Value) {
                // Names are compared without regard to case, unknown names are ignored, and a
                // repeated name overwrites the earlier value. Boolean.Parse throws FormatException
                // for any text other than true or false.
                if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase)) {
                    Model.DisplayAdvancedParams.Value = Boolean.Parse(arg.Value.Value.Value);
                }
                if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase)) {
                    Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
                }
                if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase)) {
                    Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
                }
                if (arg.Value.Name.Value.Equals("Description", StringComparison.CurrentCultureIgnoreCase)) {
                    Model.SearchCriteria.Value.Description.Value = arg.Value.Value.Value;
                }
                if (arg.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase)) {
                    Model.SearchCriteria.Value.Code.Value = arg.Value.Value.Value;
                }
            }
        }

        /// <summary>
        /// GetSelectedFolder
        /// </summary>
        /// <param name="folderName">string</param>
        /// <param name="folderCode">string</param>
        /// <returns>FolderModel</returns>
        private FolderModel GetSelectedFolder(string folderName, string folderCode) {
            FolderModel result = null;
            // Exact matching here means a folder named "Drafts" is not found for "drafts".
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
                // SingleOrDefault throws if more than one extra folder has the same name and code.
                FolderModelValueNode extraFolder = Model.ExtraFolders.Value.SingleOrDefault(
                    f => (string)f.Value.Name.Value == folderName &&
                         (string)f.Value.FolderCode.Value == folderCode);
                if (extraFolder != null) {
                    result = extraFolder.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// When updatePerspective is true, this also recomputes the perspective, hides the advanced
        /// parameters if ModelStorageEnabled is set, and re-renders the folder bar.
        /// </summary>
        private void ResetManagement(bool updatePerspective) {
            if (updatePerspective) {
                if (ModelStorageEnabled) { 
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The sort order is reset to the default for the current folder name before searching.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging returns to the first page. With DefaultGridPageSize set to 25, rows 1 to 25
            // are requested. int.Parse throws if the setting is missing or not an integer.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // The flag is cleared after the search has run.
            Model.SearchExecuted.Value = false;
            if (updatePerspective) {
                RefreshFolderWidget(FolderFolderName);
            }
            // The middle cell is rebuilt after the search, and only folders with an Owner replace
            // the grid title with their upper-cased label.
            InitializeMainTableRowMiddleCell1Element();
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue) {
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
                    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
                }
            }
            // Writes the rebuilt middle cell, containing the grid, into the response.
            using (HtmlTextWriter hw = CreateHtmlTextWriter()) {
                WriteCell(hw, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Custom-query version of the reset. It always updates the perspective and the folder bar,
        /// and it writes the fields partial instead of the middle cell.
        /// </summary>
        private void ResetCustomFolderManagement() {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The custom search starts from a new, empty result node.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // The custom grid is refreshed from index 0, matching the paging reset above.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title is set to fixed text, whatever the folder's label is.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        #endregion
    }
}
