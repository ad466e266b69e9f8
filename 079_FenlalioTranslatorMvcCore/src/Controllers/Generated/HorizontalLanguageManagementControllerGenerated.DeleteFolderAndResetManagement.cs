/*
 * Handles deleting one of the model's extra folders and then resetting the management screen's
 * search, paging and rendered cells. DeleteFolderInternal finds the folder by name and code,
 * removes and deletes it, switches to the default perspective and calls ResetManagement.
 * ResetManagement reruns the search from the first page and re-renders the middle cell.
 * ResetCustomFolderManagement does the same reset for a custom search. State is shared through
 * Model and the controller's DeleteFolder and FolderFolderName values, and
 * SetSelectedFolderAdvancedSearchParameters copies a selected folder's stored arguments into the
 * search criteria.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using System.Web.Mvc;
    using System.Configuration;

    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Common;


    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Controllers.Generated;


    
    
    using AlneDex.Services.Community.Contracts.Common;
    
    

    
    
    using Fenlalio.Translator.Mvc.Core.Models;
    
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    
    using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
    
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
    

    

    
    
    using Fenlalio.Translator.Mvc.Core.Controllers;
    
    
    
    
    public abstract partial class HorizontalLanguageManagementControllerGenerated 
        : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        /// <summary>
        /// Does nothing and posts no message when either the folder code or the folder name is
        /// empty, and it returns an EmptyResult on every path.
        /// </summary>
        protected virtual ActionResult DeleteFolderInternal()
        {
            // Both values must match under current-culture, case-insensitive comparison, and
            // SingleOrDefault throws if more than one folder matches.
            if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
            {
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(
                    (folder) => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
                                && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));

                if (folderNode != null && folderNode.HasValue)
                {
                    // The found node is stored as SelectedFolder so that Remove and Delete act on
                    // that same instance; the selection is cleared before ResetManagement, which
                    // reads SelectedFolder to set the grid title.
                    Model.SelectedFolder.Value = folderNode.Value;

                    Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
                    
                    Model.SelectedFolder.Value.Delete();

                    Model.SelectedFolder.Value = null;

                    AddMessageToPanel(MessageType.Information,
                        String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));

                    // Passing an empty string gives the default perspective, and its text becomes
                    // FolderFolderName, which ResetManagement uses for perspective, sort order and
                    // widget refresh.
                    FolderFolderName = GetCurrentPerspective(string.Empty).ToString();

                    ResetManagement(true);

                    // The folders box is written only after ResetManagement, so its output no
                    // longer lists the deleted folder.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
                    }
                }
                else
                {
                    AddMessageToPanel(MessageType.Error,
                        String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
                }
            }

            return new EmptyResult();
        }

        
        
        /// <summary>
        /// Criteria are replaced with a new object when none exist or when ModelStorageEnabled is
        /// set, so stored arguments start from empty values.
        /// </summary>
        protected virtual void SetSelectedFolderAdvancedSearchParameters()
        {
            if (Model.SearchCriteria.Value == null
                || ModelStorageEnabled)
            {
                Model.SearchCriteria.Value = new HorizontalLanguageIndexedSearchQueryParametersModel();
            }

            if (!Model.SelectedFolder.HasValue)
            {
                return;
            }

            if (!Model.SelectedFolder.Value.Arguments.HasValue
                || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
            {
                return;
            }

            // Argument names are matched case-insensitively, unknown names are skipped, and if a
            // name repeats the last one wins.
            foreach (var arg in Model.SelectedFolder.Value.Arguments.Value)
            {
                if (arg.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
                {
					
					// Boolean.Parse accepts "True" or "false" in any case but throws on values
					// such as "yes" or an empty string.
					Model.DisplayAdvancedParams.Value = Boolean.Parse(arg.Value.Value.Value);
				}
                
                if (arg.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
                {
					
					Model.SearchCriteria.Value.AllWords2Search.Value = arg.Value.Value.Value;
				}
                
                if (arg.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
                {
					
					Model.SearchCriteria.Value.Name.Value = arg.Value.Value.Value;
				}
                
                if (arg.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase))
                {
					
					Model.SearchCriteria.Value.Code.Value = arg.Value.Value.Value;
				}
                
                if (arg.Value.Name.Value.Equals("State", StringComparison.CurrentCultureIgnoreCase))
                {
					
					// Enum.Parse throws when the stored text names no BaseStateDataContract
					// member.
					Model.SearchCriteria.Value.State.Value = (BaseStateDataContract) Enum.Parse(typeof(BaseStateDataContract), arg.Value.Value.Value);
				}
            }
        }

        /// <summary>
        /// Returns null when there are no extra folders or none match, and it compares name and
        /// code with exact, case-sensitive equality.
        /// </summary>
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel folderModel = null;

            if (Model.ExtraFolders.HasValue
                && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                var folderNode = Model.ExtraFolders.Value.SingleOrDefault(
                    (f) => f.Value.Name.Value == folderName 
                        && (string)f.Value.FolderCode == folderCode);
                
                if (folderNode != null)
                {
                    folderModel = folderNode.Value;   
                }
            }

            return folderModel;
        }

        /// <summary>
        /// When updatePerspective is true, the perspective is recalculated and the folder widget
        /// refreshed; the sort order, paging and search are reset in every case.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if(ModelStorageEnabled)
				    Model.DisplayAdvancedParams.Value = false;

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // Int32.Parse throws if DefaultGridPageSize is missing or not numeric; with a value of
            // 20, paging becomes page 0, StartIndex 1 and EndIndex 20.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            PerformSearch(false);

            // The flag is set after PerformSearch, so it ends false whatever the search itself
            // set.
            Model.SearchExecuted.Value = false;

            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }

            InitializeMainTableRowMiddleCell1Element();

            // The grid title is upper-cased from the folder label only when the selected folder
            // has an owner and the title span exists.
            if (Model.SelectedFolder.HasValue
                && Model.SelectedFolder.Value.Owner.HasValue
                && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The middle cell is written last so the output carries the new title and the
            // reinitialized element.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Always recalculates the perspective and clears CustomQueryResult before
        /// PerformCustomSearch, so results from an earlier custom search are not shown. The grid is
        /// refreshed from page 0 and the title is fixed to "CUSTOM SEARCH".
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();

            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();

            RefreshCustomSearchGrid(0);

            RefreshFolderWidget(FolderFolderName);

            CleanUpTitleFields();

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");

            WriteFieldsPartial();
        }
    }
}
