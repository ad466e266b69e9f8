/*
 * Deletes a saved search folder from the Language management screen and rebuilds the search grid
 * afterwards, and copies a folder's stored arguments into the search criteria.
 * DeleteFolderInternal finds the folder in Model.ExtraFolders by name and code, removes and
 * deletes it, sets FolderFolderName, and then calls ResetManagement. ResetManagement reads
 * FolderFolderName, so that value must be set first. ResetManagement resets paging, reruns the
 * search and writes the middle table cell. ResetCustomFolderManagement does the same for custom
 * queries. All these methods share their state through Model.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Controller class for entity: Language.
    /// </summary>
    /// <remarks>
    /// WARNING! This class is generated and will be overwritten. Put your custom code into appropriate sub class.
    /// </remarks>
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        #region controller metadata initialization

        protected virtual ActionResult DeleteFolderInternal()
        {
            // If either the code or the name is null or empty, nothing is looked up and no message
            // is added.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                // Both values are compared case-insensitively under the current culture.
                // SingleOrDefault throws if more than one folder matches.
                var selectedFolder = Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
                if (selectedFolder != null && selectedFolder.HasValue)
                {
                    // The folder is stored in SelectedFolder first, so that Remove and Delete act
                    // on that same instance. Afterwards SelectedFolder is cleared, so later reads
                    // no longer return the deleted folder.
                    Model.SelectedFolder.Value = selectedFolder.Value;
                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    Model.SelectedFolder.Value.Delete();
                    Model.SelectedFolder.Value = null;
                    AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
                    // FolderFolderName is set from the perspective for an empty string. This must
                    // happen before ResetManagement, which reads it for the perspective, the sort
                    // order and the folder widget.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
                    ResetManagement(true);
                    // The folders box is written again so that the removed folder no longer
                    // appears in it.
                    using (var hw = CreateHtmlTextWriter()) { _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(hw); }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }
            // Every path ends with an EmptyResult, so output reaches the client only through the
            // message panel and the HTML writers.
            return new EmptyResult();
        }

        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            // The criteria are replaced when they are missing or when model storage is enabled, so
            // values from an earlier search don't carry over.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new LanguageIndexedSearchQueryParametersModel();
            }
            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }
            // When the folder has no arguments, the criteria are left in their fresh state.
            if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }
            // Argument names are matched case-insensitively, and unknown names are ignored. If a
            // name appears twice, the later value wins.
            foreach (var argument in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (argument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
                    // bool.Parse accepts only "true" or "false", in any letter case. Any other
                    // value throws a FormatException.
                    Model.DisplayAdvancedParams.Value = bool.Parse(argument.Value.Value.Value);
                }
                if (argument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.AllWords2Search.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Name.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase))
                {
                    Model.SearchCriteria.Value.Code.Value = argument.Value.Value.Value;
                }
                if (argument.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Enum.Parse throws when the text names no BaseStateDataContract member. It
                    // also accepts numeric strings.
                    Model.SearchCriteria.Value.State.Value = (BaseStateDataContract)Enum.Parse(typeof(BaseStateDataContract), argument.Value.Value.Value);
                }
            }
        }
        /// <summary>
        /// Returns null when there are no extra folders or no folder matches. Unlike
        /// DeleteFolderInternal, it compares exactly and with case sensitivity, and it throws on
        /// duplicate matches.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel selectedFolder = null;
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var selected = Model.ExtraFolders.Value.SingleOrDefault(f => ((string)f.Value.Name) == folderName && ((string)f.Value.FolderCode) == folderCode);
                if (selected != null)
                {
                    selectedFolder = selected.Value;
                }
            }
            return selectedFolder;
        }
        private void ResetManagement(bool updatePerspective)
        {
            // Only with updatePerspective does the reset recompute the perspective, clear advanced
            // parameters when storage is enabled, and refresh the folder widget.
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // The grid goes back to the first page. For example, a DefaultGridPageSize of "20"
            // gives StartIndex 1 and EndIndex 20. int.Parse throws if the setting is missing or
            // not numeric.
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
            // The grid title is changed only when the selected folder has an owner and the title
            // span exists. Otherwise the title stays as InitializeMainTableRowMiddleCell1Element
            // set it.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            using (var hw = CreateHtmlTextWriter()) { WriteCell(hw, _tblMainTableTrRowMiddleTdCell1); }
        }
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Earlier custom results are discarded before PerformCustomSearch runs.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // The custom grid is redrawn from page 0, which matches the reset paging.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title is fixed for custom search rather than taken from a folder label.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        #endregion
    }
}
