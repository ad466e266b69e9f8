/*
 * Deletes a saved search folder and resets the file-extension management screen's search, paging
 * and rendered parts, working on shared state in `this.Model` and `FolderFolderName`.
 * `DeleteFolderInternal` finds the posted folder in `ExtraFolders`, removes and deletes it, posts
 * a message, then calls `ResetManagement` and renders the folders box. `ResetManagement` restores
 * the perspective, sort order and paging, reruns the search and writes the grid cell to the
 * response. `SetSelectedFolderAdvancedSearchParameters` copies a selected folder's stored
 * arguments into the search criteria. `ResetCustomFolderManagement` does the same reset work for
 * the custom query grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using CommonLibBase = Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using CommonLibModule = Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Runtime.Serialization.Json;
using AlneDex.Archive.Client;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementModel>
    {
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both the posted code and name must be non-empty; otherwise no folder is touched, no
            // message is added and only the empty result is returned.
            if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
            {
                // Name and code are both matched case-insensitively under the current culture;
                // `SingleOrDefault` gives null when nothing matches and throws when two or more
                // folders match.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault((Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode f) => f.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && f.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (folder != null && folder.HasValue)
                {
                    // The folder becomes the selection so that `Remove` and `Delete` act on that
                    // same instance. The selection is cleared afterwards, before `ResetManagement`
                    // reads `SelectedFolder` for the grid title.
                    this.Model.SelectedFolder.Value = folder.Value;
                    this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
                    this.Model.SelectedFolder.Value.Delete();
                    this.Model.SelectedFolder.Value = null;
                    
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), this.DeleteFolderFolderName));
                    // The folder name is reset to the perspective returned for an empty name.
                    // `ResetManagement` then uses it to choose the perspective, the default sort
                    // order and the folder widget to refresh.
                    this.FolderFolderName = this.GetCurrentPerspective(string.Empty).ToString();
                    this.ResetManagement();
                    
                    using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
                    {
                        // The folders box is rendered after the reset so that the output no longer
                        // lists the deleted folder.
                        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
                    }
                }
                else
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), this.DeleteFolderFolderName));
                }
            }
            
            // The result is empty in every case; all output goes through the HTML writer and the
            // message panel.
            return new EmptyResult();
        }
        
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // When model storage is enabled, the criteria are replaced even if they already exist,
            // which discards any criteria held in the model before the folder arguments are
            // applied.
            if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
            {
                this.Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel();
            }
            
            if (!this.Model.SelectedFolder.HasValue)
            {
                return;
            }
            
            if (!this.Model.SelectedFolder.Value.Arguments.HasValue || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            
            // Each argument is checked against fixed names, case-insensitively; unknown names are
            // ignored and a later duplicate overwrites an earlier one. `bool.Parse` throws
            // `FormatException` for anything other than "true" or "false" in any letter case.
            foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode argument in this.Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Extension", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Extension.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Icon", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Icon.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Restricted", StringComparison.CurrentCultureIgnoreCase))
                {
                    this.Model.SearchCriteria.Value.Restricted.Value = bool.Parse(argument.Value.Value.Value);
                }
            }
        }
        
        /// <summary>
        /// Unlike the lookup in `DeleteFolderInternal`, this one compares name and code with exact,
        /// case-sensitive string equality. It returns null when the list is absent or empty, or
        /// when no folder matches.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel selectedFolder = null;
            if (this.Model.ExtraFolders.HasValue && this.Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder = this.Model.ExtraFolders.Value.SingleOrDefault((Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode f) => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (folder != null)
                {
                    selectedFolder = folder.Value;
                }
            }
            return selectedFolder;
        }
        
        /// <summary>
        /// Passing false skips resetting the perspective and the advanced-params flag and skips the
        /// folder widget refresh; paging is still reset and the search still reruns.
        /// </summary>
        private void ResetManagement(bool updatePerspective = true)
        {
            if (updatePerspective)
            {
                if (this.ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            }
            
            // `SearchCriteria.Value` must already be non-null here, because its sort order is
            // overwritten with the folder's default.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // For example, a `DefaultGridPageSize` of 20 makes the first page cover indices 1 to
            // 20. `int.Parse` throws if the setting is missing or not a number.
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // The flag is cleared only after `PerformSearch` has run, so it is false when the
            // reset returns.
            Model.SearchExecuted.Value = false;
            
            if (updatePerspective)
            {
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            
            this.InitializeMainTableRowMiddleCell1Element();
            
            // Title
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue && this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                // `ToUpper` uses the current culture, and `Label` must hold a value when a
                // selected folder with an owner is present.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            
            using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
            {
                // Only the middle cell holding the grid is written, so the response carries just
                // the refreshed grid area.
                this.WriteCell(htmlTextWriter, this._tblMainTableTrRowMiddleTdCell1);
            }
        }
        
        private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The custom results are replaced with an empty node before `PerformCustomSearch`
            // runs, so rows from an earlier query are not carried into the grid.
            this.Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            
            PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            this.InitializeFieldsPartial();
            
            // The grid is refreshed starting at page 0, matching the page number reset above.
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(this.FolderFolderName);
            
            this.CleanUpTitleFields();
            
            // The title is set to fixed text, unlike `ResetManagement`, which takes it from the
            // selected folder's label.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            
            // The fields partial is written last, after the title and grid have been updated.
            this.WriteFieldsPartial(); 
        }
    }
}
