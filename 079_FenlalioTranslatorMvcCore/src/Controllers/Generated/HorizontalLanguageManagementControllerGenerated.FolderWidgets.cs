/*
 * Saves the current search as a new advanced-search folder, rebuilds the folder widgets and writes
 * their HTML straight into the response; it also maps folder names to perspectives and default
 * sort orders, and opens a selected folder. SaveSearchAjaxInternal fills in the folder's owner,
 * code and arguments, persists it, adds it to Model.ExtraFolders and hands off to AddExtraFolders.
 * AddExtraFolders adds each extra folder to both widget fields. Both SaveSearchAjaxInternal and
 * RefreshFolderWidget initialize the widgets first and only then call AddExtraFolders, so the
 * extra folders are added to freshly initialized widgets.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementModel>
    {
        #region Actions

        #region SaveSearchAjax

        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            FolderEditModel tmpModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            FolderModel tmpFolder = tmpModel.NewFolder.Value;
            FolderArgumentModel tmpFolderArgumentsModel;
            FolderArgumentModelValueNode tmpFolderArgumentsModelValueNode;
            List<MVCViewArgument> tmpViewArguments;

            // Only User and Company owners get an owner code from the current user context; for
            // any other owner type the submitted code is kept.
            switch (tmpFolder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    tmpFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    tmpFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;

                    break;
            }

            // A fresh GUID is made on every save, so saving the same search twice yields two
            // distinct folders.
            tmpFolder.FolderCode.Value = Guid.NewGuid().ToString();
            tmpFolder.ScreenCode.Value = ScreenCode;
            tmpFolder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // The label falls back to the name when none was given, e.g. name "Spanish" with no
            // label gives label "Spanish".
            tmpFolder.Label.Value = tmpFolder.Label.HasValue ? tmpFolder.Label.Value : tmpFolder.Name.Value;

            #region Create arguments

            // Arguments come from CurrentContextUrl rather than the request URL; if no arguments
            // are returned, the folder's Arguments are left as submitted.
            tmpViewArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (tmpViewArguments != null)
            {
                tmpFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderArgumentModelValueNode>();

                foreach (MVCViewArgument item in tmpViewArguments)
                {
                    tmpFolderArgumentsModel = new FolderArgumentModel();
                    tmpFolderArgumentsModel.Name.Value = item.Name;
                    // Each argument value is cast to StringValueWrapper through object, so a value
                    // of any other type throws InvalidCastException and the folder is not
                    // persisted.
                    tmpFolderArgumentsModel.Value.Value = ((StringValueWrapper)(object)item.Value).Value;
                    tmpFolderArgumentsModelValueNode = new FolderArgumentModelValueNode(tmpFolderArgumentsModel);

                    tmpFolder.Arguments.Value.AddChildNode(tmpFolderArgumentsModelValueNode);
                }
            }

            #endregion

            // The folder is persisted before the success message and the widget refresh, so a
            // failing Persist leaves the widgets unchanged.
            tmpFolder.Persist();

            AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), tmpFolder.Name.Value));

            #region Refresh folders

            // The widgets are reinitialized before the new folder is added, so the folders added
            // by AddExtraFolders land in freshly initialized widgets.
            InitializeFolderWidgets();

            if (!Model.ExtraFolders.HasValue)
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();

            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(tmpFolder));

            AddExtraFolders();

            // Both widgets are written directly to the response output, which is why the action
            // returns EmptyResult instead of a view.
            using (HtmlTextWriter tmpWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(tmpWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(tmpWriter);
            }

            #endregion

            return new EmptyResult();
        }

        /// <summary>
        /// Adds every folder in Model.ExtraFolders to the perspective folder widget, with its
        /// arguments as a CUD list, and to the folder-link box with an editable flag. User-owned
        /// folders are editable; company-owned ones only when CreatedByUserCode equals the current
        /// user; any other owner type is not editable. Folders with no arguments are added with a
        /// null argument list.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                bool tmpEditable = true;
                FolderArgumentCUDListDataContract tmpFilterArgumentList;

                foreach (FolderModelValueNode tmpItem in Model.ExtraFolders.Value)
                {
                    tmpFilterArgumentList = tmpItem.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(tmpItem.Value.Arguments) : null;

                    if (!(tmpItem.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User))
                        tmpEditable = tmpItem.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Company && tmpItem.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode;
                    else
                        tmpEditable = true;

                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(tmpItem.Value.Name.Value, tmpItem.Value.FolderCode.Value, tmpFilterArgumentList);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(tmpItem.Value.Name.Value, tmpItem.Value.FolderCode.Value, tmpEditable);
                }
            }
        }

        #endregion

        #region Folders

        /// <summary>
        /// Returns the folder name of the current perspective, or null for any perspective without
        /// a case here.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages:
                    return "LastModifiedHorizontalLanguages";
                case HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages:
                    return "AllHorizontalLanguages";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Inverse of GetCurrentActionName; any unknown name, null included, falls back to
        /// LastModifiedHorizontalLanguages.
        /// </summary>
        private HorizontalLanguageManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedHorizontalLanguages":
                    return HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages;
                case "AllHorizontalLanguages":
                    return HorizontalLanguageManagementPerspectiveEnum.AllHorizontalLanguages;
            }
            return HorizontalLanguageManagementPerspectiveEnum.LastModifiedHorizontalLanguages;
        }
        /// <summary>
        /// Last-modified folders sort newest version first and the all-languages folder sorts by
        /// name; unknown names get the last-modified order, matching the fallback in
        /// GetCurrentPerspective.
        /// </summary>
        private HorizontalLanguageIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedHorizontalLanguages":
                    return HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
                case "AllHorizontalLanguages":
                    return HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC;
            }
            return HorizontalLanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
        }

        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement(); 
        }

        /// <summary>
        /// Rebuilds both widgets with the extra folders but renders only the perspective widget,
        /// marking folderName as selected and taking the selected arguments from the request URL.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement(); 
            AddExtraFolders();

            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedHorizontalLanguages";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (HtmlTextWriter tmpWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(tmpWriter);
        }

        #endregion

        #region Folder

        /// <summary>
        /// Advanced-search parameters are applied before branching, even when no folder is found. A
        /// missing folder or an advanced-search folder resets the standard management view, while a
        /// custom-search folder resets the custom view; other folder types reset nothing.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);

            SetSelectedFolderAdvancedSearchParameters();

            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
                ResetManagement(true);
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
                ResetCustomFolderManagement();
            return new EmptyResult();
        }

        #endregion

        #endregion
    }
}
