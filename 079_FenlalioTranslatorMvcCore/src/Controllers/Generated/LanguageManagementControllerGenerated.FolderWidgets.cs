/*
 * Handles the folder widgets of the language management screen. It saves the current search as a
 * new folder, maps perspective names to enum values and default sort orders, and switches the page
 * to a chosen folder. Model.ExtraFolders holds the folders added on top of the built-in
 * perspectives. The two widget fields, the perspective toolbar and the folders box, are rebuilt
 * from it: they are initialized first, then the extra folders are added, then they are rendered.
 * Several actions write widget HTML straight to the response and return EmptyResult.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementModel>
    {


        #region Views
        #endregion Views
    
        #region Controller methods
        /// <summary>
        /// Builds an advanced-search folder from the popup model held under
        /// SaveSearchAjaxPopupModelKey and persists it. It then appends the folder to
        /// Model.ExtraFolders and writes both refreshed widgets to the response.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
            var newFolderModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
            var newFolder = newFolderModel.NewFolder.Value;
            // The owner code comes from the current user context: User gets the user code and
            // Company gets the current company code. Any other owner type keeps the OwnerCode that
            // was posted.
            switch (newFolder.Owner.Value.OwnerType.Value)
            {
                case OwnerTypeDataContract.User:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            // A fresh GUID string is used as the folder code, so two saves under the same name
            // still produce distinct folders.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.AdvancedSearch;
            // With no label supplied, the name is used instead; for example, Name "Recent" with no
            // label gives Label "Recent".
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
    
            // Folder arguments are taken from the query arguments of the current context URL. When
            // there are none (null), Arguments is left as it was.
            var urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
            if (urlArguments != null)
            {
                newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
                foreach (var mvcViewArgument in urlArguments)
                {
                    var arg = new FolderArgumentModel();
                    arg.Name.Value = mvcViewArgument.Name;
                    // Each argument value is expected to be a StringValueWrapper; the cast throws
                    // for any other value type.
                    arg.Value.Value = ((StringValueWrapper)mvcViewArgument.Value).Value;
                    var valueNode = new FolderArgumentModelValueNode(arg);
                    newFolder.Arguments.Value.AddChildNode(valueNode);
                }
            }
    
            newFolder.Persist();
    
            // The localized sentence falls back to the given English text, and the folder name
            // fills {0}.
            AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
    
            // The widgets are reinitialized before AddExtraFolders runs, so the rendered lists
            // include every extra folder, the one just saved among them.
            InitializeFolderWidgets();
            if (!Model.ExtraFolders.HasValue)
            {
                Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
            }
            Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
            AddExtraFolders();
    
            // The toolbar is rendered first and the folders box second, both into the same
            // response output.
            using (HtmlTextWriter textWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(textWriter);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(textWriter);
            }
            return new EmptyResult();
        }
        /// <summary>
        /// Adds every folder in Model.ExtraFolders to both widgets. The flag passed to
        /// AddFolderLink is recomputed for each folder, so its initial true value never reaches a
        /// call. It is true for user-owned folders and for company-owned folders created by the
        /// current user. For example, a company folder created by another user gets false.
        /// </summary>
        private void AddExtraFolders()
        {
            if (Model.ExtraFolders.HasValue)
            {
                var firstFolder = true;
                foreach (var extraFolder in Model.ExtraFolders.Value)
                {
                    // Arguments are converted to a CUD list only when present; otherwise the
                    // toolbar receives null.
                    var arguments = extraFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;
                    var ownerType = extraFolder.Value.Owner.Value.OwnerType.Value;
                    firstFolder = ownerType == OwnerTypeDataContract.User || (ownerType == OwnerTypeDataContract.Company && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, arguments);
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, firstFolder);
                }
            }
        }
        /// <summary>
        /// Gives the action and folder name for the current perspective, the reverse of
        /// GetCurrentPerspective for the four known names. Unlisted enum values yield null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (Model.CurrentPerspective)
            {
                case LanguageManagementPerspectiveEnum.LastModifiedLanguages:
                    return "LastModifiedLanguages";
                case LanguageManagementPerspectiveEnum.AllLanguages:
                    return "AllLanguages";
                case LanguageManagementPerspectiveEnum.ActiveLanguages:
                    return "ActiveLanguages";
                case LanguageManagementPerspectiveEnum.InactiveLanguages:
                    return "InactiveLanguages";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Null, unknown or misspelled folder names fall through to the default and select
        /// LastModifiedLanguages.
        /// </summary>
        private LanguageManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedLanguages":
                    return LanguageManagementPerspectiveEnum.LastModifiedLanguages;
                case "AllLanguages":
                    return LanguageManagementPerspectiveEnum.AllLanguages;
                case "ActiveLanguages":
                    return LanguageManagementPerspectiveEnum.ActiveLanguages;
                case "InactiveLanguages":
                    return LanguageManagementPerspectiveEnum.InactiveLanguages;
                default:
                    return LanguageManagementPerspectiveEnum.LastModifiedLanguages;
            }
        }
        /// <summary>
        /// LastModifiedLanguages and any unknown name sort by version date, newest first. The other
        /// three perspectives sort by name, ascending.
        /// </summary>
        private LanguageIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedLanguages":
                    return LanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
                case "AllLanguages":
                    return LanguageIndexedSearchOrderParamDataContract.NameASC;
                case "ActiveLanguages":
                    return LanguageIndexedSearchOrderParamDataContract.NameASC;
                case "InactiveLanguages":
                    return LanguageIndexedSearchOrderParamDataContract.NameASC;
                default:
                    return LanguageIndexedSearchOrderParamDataContract.VersionDateDESC;
            }
        }
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        /// <summary>
        /// Rebuilds both widgets with the extra folders and marks folderName as selected, with
        /// LastModifiedLanguages as the default. It passes the current request URL's arguments as
        /// the selected folder's arguments, but renders only the perspective toolbar to the
        /// response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedLanguages";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());

            using (var textWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(textWriter);
            }
        }
        /// <summary>
        /// Resolves the folder from FolderFolderName and FolderFolderCode and applies its advanced
        /// search parameters before choosing a reset. With no folder, or an AdvancedSearch folder,
        /// it calls ResetManagement(true); a CustomSearch folder uses ResetCustomFolderManagement.
        /// Any other folder type gets no reset.
        /// </summary>
        protected virtual ActionResult FolderInternal()
        {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.AdvancedSearch)
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
            {
                ResetCustomFolderManagement();
            }
            return new EmptyResult();
        }
        #endregion Controller methods

    }
}
